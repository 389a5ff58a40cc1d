// Stand-in for Microsoft Office, a host program these machines lack: the automation members that
// FormExam calls on Excel, Word, PowerPoint and Access. It opens no window and reads no file; each
// call writes one line to standard output, so a run shows what Office was asked to do.
using System;
using System.IO;

namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoTrue = -1,
        msoFalse = 0
    }

    /// <summary>
    /// An Office application: once it has quit, every call on it fails, as Office's own do.
    /// </summary>
    public abstract class OfficeApplication
    {
        readonly string name;
        bool quit;

        protected OfficeApplication(string name)
        {
            this.name = name;
        }

        public bool Visible
        {
            set { Call("Visible " + value); }
        }

        internal void Call(string what)
        {
            if (quit)
                throw new InvalidOperationException(name + " has quit.");
            Console.WriteLine(name + ": " + what);
        }

        public void Quit()
        {
            Call("Quit");
            quit = true;
        }
    }

    /// <summary>
    /// The workbooks, documents or presentations of an application.
    /// </summary>
    public class OfficeDocuments<T>
    {
        readonly Func<string, T> open;

        internal OfficeDocuments(Func<string, T> open)
        {
            this.open = open;
        }

        public T Open(string FileName)
        {
            return open(FileName);
        }
    }

    /// <summary>
    /// A workbook, document, presentation or database: once it is closed, Save and Close fail.
    /// </summary>
    public class OfficeDocument
    {
        readonly OfficeApplication app;
        readonly string path;
        bool closed;

        internal OfficeDocument(OfficeApplication app, string path)
        {
            app.Call("Open " + path);
            if (!File.Exists(path))
                throw new FileNotFoundException("The file cannot be found.", path);
            this.app = app;
            this.path = path;
        }

        void Call(string what)
        {
            if (closed)
                throw new InvalidOperationException(path + " is not open.");
            app.Call(what + " " + path);
        }

        public void Save()
        {
            Call("Save");
        }

        public void Close()
        {
            Call("Close");
            closed = true;
        }
    }
}

namespace Microsoft.Office.Interop.Excel
{
    public class Application : Core.OfficeApplication
    {
        public Application() : base("Excel")
        {
            Workbooks = new Core.OfficeDocuments<Workbook>(path => new Workbook(this, path));
        }

        public Core.OfficeDocuments<Workbook> Workbooks { get; }

        public int Hwnd
        {
            // Always gives 0 here, while Excel gives the handle of its main window.
            get { Call("Hwnd"); return 0; }
        }
    }

    public class Workbook : Core.OfficeDocument
    {
        internal Workbook(Application app, string path) : base(app, path) { }
    }
}

namespace Microsoft.Office.Interop.Word
{
    public class Application : Core.OfficeApplication
    {
        public Application() : base("Word")
        {
            Documents = new Core.OfficeDocuments<Document>(path => new Document(this, path));
        }

        public Core.OfficeDocuments<Document> Documents { get; }

        /// <summary>
        /// All three arguments are ignored; in Word, SaveChanges decides whether open documents are
        /// saved, discarded or prompted for on quitting.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            Quit();
        }
    }

    public class Document : Core.OfficeDocument
    {
        internal Document(Application app, string path) : base(app, path) { }

        /// <summary>
        /// Ignores its arguments, where Word uses SaveChanges to save, discard or prompt before
        /// closing.
        /// </summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            Close();
        }
    }
}

namespace Microsoft.Office.Interop.PowerPoint
{
    public class Application : Core.OfficeApplication
    {
        public Application() : base("PowerPoint")
        {
            Presentations = new Presentations(this);
        }

        public Presentations Presentations { get; }
    }

    public class Presentations : Core.OfficeDocuments<Presentation>
    {
        internal Presentations(Application app) : base(path => new Presentation(app, path)) { }

        /// <summary>
        /// The three flags are ignored; PowerPoint honours them, for instance opening read-only or
        /// without a window.
        /// </summary>
        public Presentation Open(string FileName, Core.MsoTriState ReadOnly, Core.MsoTriState Untitled, Core.MsoTriState WithWindow)
        {
            return Open(FileName);
        }
    }

    public class Presentation : Core.OfficeDocument
    {
        internal Presentation(Application app, string path) : base(app, path) { }
    }
}

namespace Microsoft.Office.Interop.Access
{
    public enum AcQuitOption
    {
        acQuitPrompt = 0,
        acQuitSaveAll = 1,
        acQuitSaveNone = 2
    }

    public class Application : Core.OfficeApplication
    {
        Core.OfficeDocument database;

        public Application() : base("Access") { }

        public void OpenCurrentDatabase(string filepath)
        {
            database = new Core.OfficeDocument(this, filepath);
        }

        public void CloseCurrentDatabase()
        {
            database.Close();
        }

        /// <summary>
        /// Ignores Option, where Access would save all, save none or prompt as it says.
        /// </summary>
        public void Quit(AcQuitOption Option)
        {
            Quit();
        }
    }
}
