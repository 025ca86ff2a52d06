// Stand-in for the host program's framework (Dorrinex.Framework.Base), which no registry serves: the
// application keeps the objects the host registers, names the operating-system user and writes progress
// and links (which the real host hands to the list manager) to the console.
using System;
using System.Collections.Generic;

namespace Dorrinex.Framework.Base
{
    public static class ApplicationFactory
    {
        public static HostApplication Application { get; } = new HostApplication();
    }

    public class HostApplication
    {
        private readonly Dictionary<Guid, object> _namedObjects = new Dictionary<Guid, object>();

        public string UserName
        {
            get { return Environment.UserName; }
        }

        /// <summary>Registers an object under a GUID, as the host does before it calls a module.</summary>
        public void SetNamedObject(Guid id, object value)
        {
            _namedObjects[id] = value;
        }

        public object GetNamedObject(Guid id)
        {
            object value;
            _namedObjects.TryGetValue(id, out value);
            return value;
        }

        public void OnRaiseProgress(object sender, ProgressEventArgs e)
        {
            Console.WriteLine("{0} {1} von {2}", e.Text, e.Current, e.MaxCount);
        }

        public void HandleLink(string link)
        {
            Console.WriteLine("Link an den Listenmanager: {0}", link);
        }
    }

    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(string caption, string subCaption, string text, int current, int maxCount)
        {
            Text = text;
            Current = current;
            MaxCount = maxCount;
        }

        public string Text { get; }
        public int Current { get; set; }
        public int MaxCount { get; set; }
    }
}
