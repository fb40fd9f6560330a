using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using OnlineService;
using Xunit;
using Zaltaria.OnlineService;

namespace Tests
{
    // One stand-in (stubs/DaisyOnlineStub) on a free loopback port, for one test
    public class Stub : IDisposable
    {
        public readonly string Endpoint;
        public readonly List<string> Output = new List<string>();
        private readonly Process process;

        public Stub()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Endpoint = "http://127.0.0.1:" + port + "/daisy-online/";
            process = new Process();
            process.StartInfo = new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DaisyOnlineStub.exe") + " " + port);
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardOutput = true;
            // Lines arrive on another thread, so Output is only touched under its lock; e.Data is
            // null at the end of the stream, which is why readers of Lines() check for null.
            process.OutputDataReceived += (sender, e) => { lock (Output) { Output.Add(e.Data); } };
            process.Start();
            process.BeginOutputReadLine();
            for (int i = 0; i < 300 && !Lines().Any(line => line != null && line.StartsWith("DAISY Online stand-in serving")); ++i)
            {
                Thread.Sleep(100);
            }
        }

        public string[] Lines()
        {
            // A snapshot copy, so callers can enumerate it while more output is being added.
            lock (Output) { return Output.ToArray(); }
        }

        public void Dispose()
        {
            // Waiting for the exit after Kill makes sure the process is gone before the next test
            // starts its own.
            process.Kill();
            process.WaitForExit();
        }
    }

    public class DOServiceTests
    {
        /// <summary>
        /// Four levels up from the output directory to the reading-system attributes file that
        /// LogOn reads and sends; the values checked in LogOnSendsTheReadingSystemAttributes are
        /// the ones this file holds.
        /// </summary>
        private static readonly string Attributes = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../src/VRConfig.xml");
        private static readonly XElement Data = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml"));

        // The bytes of a file of the stand-in's data file
        private static byte[] FileBytes(string contentID, string name)
        {
            XElement content = Data.Elements("content").Single(item => (string)item.Attribute("id") == contentID);
            return Encoding.UTF8.GetBytes(content.Elements("file").Single(item => (string)item.Attribute("name") == name).Value);
        }

        private static string[] Ids(contentList list)
        {
            // A list with no items may come back with a null array; it is read as empty.
            return (list.contentItem ?? new contentListContentItem[0]).Select(item => item.id).ToArray();
        }

        private static DOService LogOn(Stub stub)
        {
            DOService service = new DOService();
            Assert.NotNull(service.LogOn(stub.Endpoint, "reader1", "secret1", Attributes));
            return service;
        }

        [Fact]
        public void LogOnNeedsRightPasswordAndAttributesFile()
        {
            using (Stub stub = new Stub())
            {
                DOService service = new DOService();
                serviceAttributes attributes = service.LogOn(stub.Endpoint, "reader1", "secret1", Attributes);
                Assert.Equal("stub-service", attributes.service.id);
                Assert.Equal("stub-provider", attributes.serviceProvider.id);
                service.LogOff();

                Assert.Null(new DOService().LogOn(stub.Endpoint, "reader1", "wrong", Attributes));
                // With no attributes file, LogOn is expected to give null even though the password
                // is right.
                Assert.Null(new DOService().LogOn(stub.Endpoint, "reader1", "secret1", null));
            }
        }

        [Fact]
        public void ServiceAndClientNamesThenLogOffEndsTheSession()
        {
            using (Stub stub = new Stub())
            {
                DOService service = LogOn(stub);
                Assert.Equal("stub-provider", service.GetServiceAttributes().serviceProvider.id);
                Assert.Equal("stub-service", service.GetServiceName());
                Assert.Equal("reader1", service.GetClientName());
                Assert.NotNull(service.GetContentList(DOService.ContentID_Issued));

                service.LogOff();
                Assert.Null(service.GetContentList(DOService.ContentID_Issued));
                Assert.Null(service.GetClientName());
            }
        }

        [Fact]
        public void LogOnSendsTheReadingSystemAttributes()
        {
            using (Stub stub = new Stub())
            {
                LogOn(stub).LogOff();
                string line = stub.Lines().Single(item => item != null && item.StartsWith("readingSystemAttributes: "));
                XNamespace ns = "http://www.daisy.org/ns/daisy-online/";
                XElement sent = XDocument.Parse(line.Substring(25)).Root;
                XElement config = sent.Element(ns + "config");

                Assert.Equal("Example Manufacturer", (string)sent.Element(ns + "manufacturer"));
                Assert.Equal(new[] { "TEXT_NUMERIC", "AUDIO" }, config.Element(ns + "supportedInputTypes").Elements().Select(input => (string)input.Attribute("type")));
                Assert.Equal(new[] { "PDTB2" }, config.Element(ns + "supportedContentProtectionFormats").Elements().Select(format => format.Value));
                Assert.Equal(new[] { "audio/mpeg", "text/xml" }, config.Element(ns + "supportedMimeTypes").Elements().Select(mimeType => (string)mimeType.Attribute("type")));
                // key-1 is the only key in the keyRing, which is why the key exchange test gets
                // key-1 and not key-2.
                Assert.Equal(new[] { "key-1" }, config.Element(ns + "keyRing").Elements().Select(item => item.Value));
                Assert.Equal("2000000", (string)config.Element(ns + "bandwidth"));
            }
        }

        [Fact]
        public void MarkedAnnouncementsAreNotListedAgain()
        {
            using (Stub stub = new Stub())
            {
                DOService service = LogOn(stub);
                Assert.Equal(new[] { "welcome", "closing" }, service.GetServiceAnnouncements().Select(item => item.id));
                Assert.Equal("Welcome to the service.", service.GetServiceAnnouncements()[0].label.text);

                // Marking welcome as read removes it from every later announcement list for
                // reader1.
                Assert.True(service.MarkAnnouncementsAsRead(new read { item = new[] { "welcome" } }));
                Assert.Equal(new[] { "closing" }, service.GetServiceAnnouncements().Select(item => item.id));
                Assert.False(service.MarkAnnouncementsAsRead(new read { item = new[] { "unknown" } }));
                service.LogOff();
            }
        }

        [Fact]
        public void ContentListsFollowIssueAndReturn()
        {
            using (Stub stub = new Stub())
            {
                DOService service = LogOn(stub);
                // Starting states come from reader1's item elements in data.xml: book-2 new,
                // book-1 issued, book-3 expired.
                Assert.Equal(new[] { "book-2" }, Ids(service.GetContentList(DOService.ContentID_New)));
                Assert.Equal(new[] { "book-1" }, Ids(service.GetContentList(DOService.ContentID_Issued)));
                Assert.Equal(new[] { "book-3" }, Ids(service.GetContentList(DOService.ContentID_Expired)));

                Assert.True(service.IssueContent("book-2"));
                // Sorted because the order of the issued list isn't part of what is tested.
                Assert.Equal(new[] { "book-1", "book-2" }, Ids(service.GetContentList(DOService.ContentID_Issued)).OrderBy(id => id));
                // Issuing content that is already issued still succeeds; only expired content is
                // refused.
                Assert.True(service.IssueContent("book-1"));
                Assert.False(service.IssueContent("book-3"));

                Assert.True(service.ReturnContent("book-1"));
                Assert.Equal(new[] { "book-2" }, Ids(service.GetContentList(DOService.ContentID_Issued)));
                // The first return removed book-1's state, so a second return finds nothing issued
                // and gives false.
                Assert.False(service.ReturnContent("book-1"));
                service.LogOff();
            }
        }

        [Fact]
        public void MetadataResourcesAndRangedDownload()
        {
            using (Stub stub = new Stub())
            {
                DOService service = LogOn(stub);
                contentMetadataMetadata metadata = service.GetContentMetadata("book-1").metadata;
                Assert.Equal("The Silent Harbour", metadata.title);
                Assert.Equal("urn:stub:book-1", metadata.identifier);
                Assert.Equal("Daisy 2.02", metadata.format);
                // The size is the sum of the byte lengths of the content's two files.
                Assert.Equal(FileBytes("book-1", "ncc.html").Length + FileBytes("book-1", "chapter1.txt").Length, metadata.size);

                resourcesResource[] resources = service.GetContentResources("book-1").resource;
                Assert.Equal(new[] { "ncc.html", "chapter1.txt" }, resources.Select(item => item.localURI));
                Assert.Equal("text/plain", resources[1].mimeType);
                Assert.Null(service.GetContentResources("book-2"));

                byte[] file = FileBytes("book-1", "chapter1.txt");
                Assert.Equal(file.Length, resources[1].size);
                // Expects 20 bytes starting at offset 10 (bytes 10 to 29), fetched from the
                // resource uri, which carries reader1's credentials for the file server's Basic
                // check.
                Assert.Equal(file.Skip(10).Take(20), service.GetResource(resources[1].uri, 10, 20));
                service.LogOff();
            }
        }

        [Fact]
        public void AnsweredQuestionGivesMatchingContentList()
        {
            using (Stub stub = new Stub())
            {
                DOService service = LogOn(stub);
                userResponses start = new userResponses { userResponse = new[] { new userResponsesUserResponse { questionID = "default" } } };
                // Answering 'default' is expected to give exactly one input question, the one
                // asking for title words.
                questionsInputQuestion question = service.GetQuestions(start).inputQuestion.Single();
                Assert.NotNull(question.label.text);

                userResponses answer = new userResponses { userResponse = new[] { new userResponsesUserResponse { questionID = question.id, value = "HARBOUR" } } };
                string listId = service.GetQuestions(answer).contentListRef;
                Assert.Equal(new[] { "book-1", "book-2" }, Ids(service.GetContentList(listId)).OrderBy(id => id));
                service.LogOff();
            }
        }

        [Fact]
        public void BookmarksAreKept()
        {
            using (Stub stub = new Stub())
            {
                DOService service = LogOn(stub);
                bookmarkSet set = new bookmarkSet
                {
                    uid = "urn:stub:book-1",
                    lastmark = new lastmark { ncxRef = "h1", URI = "chapter1.smil#p1", timeOffset = "00:01:02" },
                    bookmark = new[] { new bookmark { label = "fog", ncxRef = "h1", URI = "chapter1.smil#p2", timeOffset = "00:02:00" } }
                };
                // The set goes through a SOAP round trip, so each field read back checks the
                // serialization as well as the stored copy.
                Assert.True(service.SetBookmarks("book-1", set));

                bookmarkSet kept = service.GetBookmarks("book-1");
                Assert.Equal("urn:stub:book-1", kept.uid);
                Assert.Equal("chapter1.smil#p1", kept.lastmark.URI);
                Assert.Equal("00:01:02", kept.lastmark.timeOffset);
                Assert.Equal("fog", kept.bookmark.Single().label);
                Assert.Equal("h1", kept.bookmark.Single().ncxRef);
                service.LogOff();
            }
        }

        [Fact]
        public void KeyExchangeOnlyForAKeyOfTheKeyRing()
        {
            using (Stub stub = new Stub())
            {
                DOService service = LogOn(stub);
                KeyExchange exchange = service.GeKeyExchageObject("key-1");
                Assert.Equal("stub-provider", exchange.Issuer);
                Assert.Equal("key-1", exchange.Keys.Single().KeyInfo.collectionID);
                Assert.Equal(32, ((byte[])exchange.Keys.Single().EncryptedKey.CipherData.Item).Length);
                Assert.Null(service.GeKeyExchageObject("key-2"));
                service.LogOff();
            }
        }

        [Fact]
        public void TestRequestsTheResources109Times()
        {
            using (Stub stub = new Stub())
            {
                TextWriter console = Console.Out;
                StringWriter output = new StringWriter();
                // Console output is process-wide, so it is restored in finally even when Test
                // throws.
                Console.SetOut(output);
                try
                {
                    new DOService().Test(stub.Endpoint, "reader1", "secret1", Attributes);
                }
                finally
                {
                    Console.SetOut(console);
                }
                // Counts the lines Test writes ending in " - Success"; 109 is the number of
                // successful requests it is expected to report.
                Assert.Equal(109, output.ToString().Split('\n').Count(line => line.EndsWith(" - Success")));
            }
        }
    }
}
