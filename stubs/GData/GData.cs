/*
 * Stand-in for the Google Data client (Google.GData.Client, Google.GData.Documents), which no
 * package registry serves here: only the members that HomeBackEnd calls. Documents come from the
 * folder that the environment variable GDATA_DOCUMENTS_FOLDER names: each file is a document
 * whose title is its file name, and its text export is the file's text in UTF-8 behind the
 * 3-byte BOM. Credentials are taken and checked by nobody.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Google.GData.Documents;

namespace Google.GData.Client
{
    public class AtomTextConstruct
    {
        public string Text { get; set; }
    }

    public class AtomUri
    {
        public string Content { get; set; }
    }

    public class AtomContent
    {
        public AtomUri Src { get; set; }
    }

    public class AtomEntry
    {
        public AtomTextConstruct Title { get; set; }
        public AtomContent Content { get; set; }
    }

    public class AtomFeed
    {
        private List<AtomEntry> entries = new List<AtomEntry>();

        public List<AtomEntry> Entries
        {
            get { return entries; }
        }
    }

    public class FeedQuery
    {
    }

    public class Service
    {
        public void setUserCredentials(string username, string password)
        {
        }

        /// <summary>The export of a document's content link: its text behind a UTF-8 BOM.</summary>
        public Stream Query(Uri uri)
        {
            UTF8Encoding utf8 = new UTF8Encoding(true);
            string text = File.ReadAllText(uri.LocalPath);
            MemoryStream export = new MemoryStream();
            export.Write(utf8.GetPreamble(), 0, 3);
            byte[] body = utf8.GetBytes(text);
            export.Write(body, 0, body.Length);
            export.Position = 0;
            return export;
        }
    }
}

namespace Google.GData.Documents
{
    using Google.GData.Client;

    public class DocumentsListQuery : FeedQuery
    {
    }

    public class DocumentEntry : AtomEntry
    {
    }

    public class DocumentsFeed : AtomFeed
    {
    }

    public class DocumentsService : Service
    {
        public DocumentsService(string applicationName)
        {
        }

        /// <summary>Every file of the documents folder; none is set, or it is missing, throws.</summary>
        public DocumentsFeed Query(DocumentsListQuery query)
        {
            string folder = Environment.GetEnvironmentVariable("GDATA_DOCUMENTS_FOLDER");
            if (folder == null)
                throw new DirectoryNotFoundException("GDATA_DOCUMENTS_FOLDER is not set");
            DocumentsFeed feed = new DocumentsFeed();
            foreach (string file in Directory.GetFiles(folder))
            {
                DocumentEntry entry = new DocumentEntry();
                entry.Title = new AtomTextConstruct { Text = Path.GetFileName(file) };
                entry.Content = new AtomContent { Src = new AtomUri { Content = new Uri(Path.GetFullPath(file)).AbsoluteUri + "?id=" + feed.Entries.Count } };
                feed.Entries.Add(entry);
            }
            return feed;
        }
    }
}
