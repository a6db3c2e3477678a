/*
 * Exercises the expression helpers and the date and validation extensions with small fixed inputs.
 * Each expected date result is worked out from the year and month alone.
 */
using System;
using System.Linq.Expressions;
using Telbebex.Accounting.Core.Helpers;
using Telbebex.Accounting.Core.Helpers.Expressions;
using Telbebex.Accounting.Core.Helpers.Extensions;
using Xunit;

namespace Telbebex.Accounting.Core.Tests
{
    public class HelpersTests
    {
        private class Item
        {
            public int Field = 0;
            public string Name { get; set; }
            public int Count { get; set; }
        }

        [Fact]
        public void LambdaReadsPropertiesBoxedOrNot()
        {
            Assert.Equal("Name", Lambda.GetPropertyName<Item>(x => x.Name));
            Assert.Equal("Count", Lambda.GetPropertyName<Item>(x => x.Count));
            Assert.Equal(typeof(int), Lambda.GetPropertyInfo<Item>(x => x.Count).PropertyType);
            Assert.Equal(typeof(Item).GetProperty("Name"), Lambda.GetPropertyInfo<Item>(x => x.Name));

            // A field access and a method call are not properties, so both lookups are expected to
            // return null rather than throw.
            Assert.Null(Lambda.GetPropertyInfo<Item>(x => x.Field));
            Assert.Null(Lambda.GetPropertyInfo<Item>(x => x.ToString()));
            Assert.Null(Lambda.GetPropertyName<Item>(x => x.ToString()));
        }

        [Fact]
        public void PredicateRewriterPutsOneParameterEverywhere()
        {
            Expression<Func<string, bool>> predicate = s => s.Length > 2 && s.StartsWith("a");
            var parameter = Expression.Parameter(typeof(string), "text");

            // Rewrite replaces s with text. Compile would throw if the body still referred to s,
            // since s is not a parameter of the new lambda.
            var body = PredicateRewriter.Rewrite(predicate, parameter);
            var rewritten = Expression.Lambda<Func<string, bool>>(body, parameter).Compile();

            // abc passes both tests, ab fails the length test and bcd fails the first-letter test.
            Assert.True(rewritten("abc"));
            Assert.False(rewritten("ab"));
            Assert.False(rewritten("bcd"));
        }

        [Fact]
        public void MonthsAreCountedByCalendar()
        {
            // Days are ignored: (2011 - 2010) * 12 + (3 - 11) = 4, and January 31 to February 1
            // still counts as one month.
            Assert.Equal(4, new DateTime(2011, 3, 1).DifferenceInMonths(new DateTime(2010, 11, 30)));
            Assert.Equal(1, new DateTime(2010, 2, 1).DifferenceInMonths(new DateTime(2010, 1, 31)));
            // (2009 - 2011) * 12 + (11 - 1) = -14, which is negative because the argument is
            // later.
            Assert.Equal(-14, new DateTime(2009, 11, 30).DifferenceInMonths(new DateTime(2011, 1, 1)));

            Assert.Equal(0, new DateTime(2010, 5, 31).CompareByMonth(new DateTime(2010, 5, 1)));
            Assert.Equal(1, new DateTime(2011, 1, 1).CompareByMonth(new DateTime(2010, 12, 31)));
            Assert.Equal(-1, new DateTime(2010, 12, 31).CompareByMonth(new DateTime(2011, 1, 1)));
        }

        [Fact]
        public void ParameterValidatorThrowsWithTheCallersMessage()
        {
            // The message must equal the given text exactly, with nothing appended.
            Assert.Equal("no company", Assert.Throws<ArgumentException>(() => ParameterValidator.NullObject(null, "no company")).Message);
            Assert.Equal("no name", Assert.Throws<ArgumentException>(() => ParameterValidator.NullOrEmptyString(string.Empty, "no name")).Message);
            Assert.Throws<ArgumentException>(() => ParameterValidator.NullOrEmptyString(null, "no name"));

            ParameterValidator.NullObject(new object(), "no company");
            // A string holding only a space is neither null nor empty, so it passes.
            ParameterValidator.NullOrEmptyString(" ", "no name");
        }
    }
}
