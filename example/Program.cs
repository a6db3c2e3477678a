using System;
using System.IO;
using Telbebex.Accounting.Core.Persistency;
using Telbebex.Accounting.Core.ViewModels;

namespace Example
{
    /// <summary>
    /// A page whose one property is kept in the view state under the element "NotesPage".
    /// </summary>
    [Persist("NotesPage")]
    public class NotesPageViewModel : BasePageViewModel
    {
        public NotesPageViewModel()
        {
            DisplayName = "Notes";
        }

        public string Note
        {
            get { return GetPropertyStateValue("Note", "(no note yet)"); }
            set { OnPropertyChanged("Note", value); }
        }
    }

    /// <summary>
    /// Usage: Example.exe STATE_FILE [NEW_NOTE]. Loads the view state from STATE_FILE when it
    /// exists, prints the stored note, stores NEW_NOTE when given, and saves the file.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: Example.exe STATE_FILE [NEW_NOTE]");
                return 2;
            }

            var stateFile = args[0];
            if (File.Exists(stateFile))
            {
                using (var stream = File.OpenRead(stateFile))
                {
                    ElementStateOperations.Load(stream);
                }
            }

            var page = new NotesPageViewModel();
            Console.WriteLine("Stored note: " + page.Note);

            if (args.Length > 1)
            {
                page.Note = args[1];
                page.StateChanged = true;
                Console.WriteLine("New note: " + page.Note);
            }

            Console.WriteLine("Page: " + page.DisplayName);

            using (var stream = File.Create(stateFile))
            {
                ElementStateOperations.Save(stream);
            }

            return 0;
        }
    }
}
