/*
 * Checks that the category and document-type list extensions of the All values agree with one
 * another, and that setting ApplicationDate.Now shifts later readings by the same offset. Category
 * lists are compared after sorting, so only their contents count.
 */
using System;
using System.Linq;
using Telbebex.Accounting.Core.Common;
using Xunit;

namespace Telbebex.Accounting.Core.Tests
{
    public class CommonTests
    {
        [Fact]
        public void AccountCategoryListsAreBuiltFromOneAnother()
        {
            var any = AccountCategoryType.All;
            var suppliers = any.SupplierCategories().ToList();
            var clients = any.ClientCategories().ToList();

            // Keeps each category appended below from already being present, since a duplicate
            // would change the length of the compared sequences.
            Assert.DoesNotContain(AccountCategoryType.ДоставчициПоАванси, suppliers);
            Assert.DoesNotContain(AccountCategoryType.КлиентиПоАванси, clients);
            // Union removes categories that both lists share, so each one appears once in the
            // expected company list.
            Assert.Equal(
                suppliers.Union(clients).Concat(new[] { AccountCategoryType.ДоставчициПоАванси, AccountCategoryType.КлиентиПоАванси }).OrderBy(c => c),
                any.CompanyCategories().OrderBy(c => c));
            Assert.Equal(
                clients.Concat(new[] { AccountCategoryType.ДоставчициПоАванси }).OrderBy(c => c),
                any.DocumentDebitCategories().OrderBy(c => c));
            Assert.Equal(
                suppliers.Concat(new[] { AccountCategoryType.КлиентиПоАванси }).OrderBy(c => c),
                any.DocumentCreditCategories().OrderBy(c => c));

            ((System.Collections.Generic.List<AccountCategoryType>)any.ClientCategories()).Clear();
            // Clearing a list that one call returned must not change what the next call returns.
            Assert.Equal(clients, any.ClientCategories());
        }

        [Fact]
        public void DocumentTypeListsHoldTheirDocuments()
        {
            var any = DocumentTypeType.All;
            var clients = any.ClientsDocuments().ToList();
            var suppliers = any.SuppliersDocuments().ToList();

            // Compared as an array, so the order matters here.
            Assert.Equal(
                new[] { DocumentTypeType.Фактура, DocumentTypeType.ДебитноИзвестие, DocumentTypeType.КредитноИзвестие, DocumentTypeType.ПротоколИлиДругДокумент },
                any.FormattedDocuments().ToArray());
            Assert.All(any.FormattedDocuments(), d => { Assert.Contains(d, clients); Assert.Contains(d, suppliers); });
            // Except yields the single type that only one side holds: ПриходенКасовОрдер for
            // clients and РазходенКасовОрдер for suppliers.
            Assert.Equal(new[] { DocumentTypeType.ПриходенКасовОрдер }, clients.Except(suppliers).ToArray());
            Assert.Equal(new[] { DocumentTypeType.РазходенКасовОрдер }, suppliers.Except(clients).ToArray());
            Assert.Equal(
                new[] { DocumentTypeType.ПриходенКасовОрдер, DocumentTypeType.РазходенКасовОрдер, DocumentTypeType.БанковоИзвлечение },
                any.PaymentDocuments().ToArray());
            Assert.Contains(DocumentTypeType.МемориаленОрдер, any.SequenceDocuments());
            Assert.DoesNotContain(DocumentTypeType.БанковоИзвлечение, any.SequenceDocuments());
            Assert.Equal(7, any.SequenceDocuments().Count());
        }

        [Fact]
        public void ApplicationDateShiftsTheDateOnly()
        {
            try
            {
                // Three days are added to a time read just before. The finally block puts the
                // static date back so that later tests see the real one.
                ApplicationDate.Now = DateTime.Now.AddDays(3);
                var shifted = ApplicationDate.Now;
                var now = DateTime.Now;

                // The time part may differ from the real clock plus three days only by the moments
                // between the two readings.
                Assert.Equal(now.Date.AddDays(3), shifted.Date);
                Assert.True((shifted - now.AddDays(3)).Duration() < TimeSpan.FromMinutes(1));
            }
            finally
            {
                ApplicationDate.Now = DateTime.Now;
            }
        }
    }
}
