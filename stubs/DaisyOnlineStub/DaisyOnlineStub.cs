// DaisyOnlineStub: a small working stand-in for a remote DAISY Online service, which can't
// be had here. It hosts the project's own contract OnlineService.daisyonline and answers
// from the data file beside it (data.xml); all state is kept in memory while it runs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using OnlineService;
using Zaltaria.OnlineService;

namespace DaisyOnlineStub
{
    // A content item of the data file and its files
    public class Content
    {
        public string Id, Title, Identifier, Format;
        public List<XElement> Files;
    }

    // A user of the data file, and what the service keeps for that user
    public class User
    {
        public string Name, Password;
        public Dictionary<string, string> States = new Dictionary<string, string>();
        public HashSet<string> Read = new HashSet<string>();
        public Dictionary<string, bookmarkSet> Bookmarks = new Dictionary<string, bookmarkSet>();
    }

    // A session opened by logOn, found again through its cookie
    public class Session
    {
        public string Id;
        public User User;
        public XElement Attributes;
        public Dictionary<string, List<string>> Lists = new Dictionary<string, List<string>>();
    }

    // The service itself: one instance serves every call, one call at a time
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class DaisyOnlineService : daisyonline
    {
        private const string TitleQuestion = "title-words";

        public string ServiceId, ProviderId, FileBase;
        public Dictionary<string, Content> Contents = new Dictionary<string, Content>();
        private Dictionary<string, User> users = new Dictionary<string, User>();
        private Dictionary<string, string> announcements = new Dictionary<string, string>();
        private Dictionary<string, Session> sessions = new Dictionary<string, Session>();

        // Read the data file; fileBase is the address of the file server
        public DaisyOnlineService(string dataFile, string fileBase)
        {
            XElement root = XElement.Load(dataFile);
            ServiceId = (string)root.Attribute("id");
            ProviderId = (string)root.Attribute("provider");
            FileBase = fileBase;
            foreach (XElement item in root.Elements("content"))
            {
                Content content = new Content();
                content.Id = (string)item.Attribute("id");
                content.Title = (string)item.Attribute("title");
                content.Identifier = (string)item.Attribute("identifier");
                content.Format = (string)item.Attribute("format");
                content.Files = item.Elements("file").ToList();
                Contents[content.Id] = content;
            }
            foreach (XElement item in root.Elements("user"))
            {
                User user = new User();
                user.Name = (string)item.Attribute("name");
                user.Password = (string)item.Attribute("password");
                foreach (XElement state in item.Elements("item"))
                {
                    user.States[(string)state.Attribute("id")] = (string)state.Attribute("state");
                }
                users[user.Name] = user;
            }
            foreach (XElement item in root.Elements("announcement"))
            {
                announcements[(string)item.Attribute("id")] = item.Value;
            }
        }

        // The bytes of a content file
        public static byte[] Bytes(XElement file)
        {
            // A file's bytes are the UTF-8 encoding of its element's text in the data file, not
            // the contents of a stored file; sizes, ranges and downloads all use these bytes.
            return Encoding.UTF8.GetBytes(file.Value);
        }

        // The user with this name and password, or null
        public User Authenticate(string username, string password)
        {
            User user;
            if (username == null || !users.TryGetValue(username, out user) || user.Password != password)
            {
                return null;
            }
            return user;
        }

        private static FaultException Invalid(string reason)
        {
            invalidParameterFaultType detail = new invalidParameterFaultType();
            detail.reason = reason;
            return new FaultException<invalidParameterFaultType>(detail, reason);
        }

        // Find the session named by the request's cookie, or answer a noActiveSession fault
        private Session Current()
        {
            object property;
            Session session = null;
            if (OperationContext.Current.IncomingMessageProperties.TryGetValue(HttpRequestMessageProperty.Name, out property))
            {
                string cookie = ((HttpRequestMessageProperty)property).Headers[HttpRequestHeader.Cookie] ?? "";
                foreach (string part in cookie.Split(';', ','))
                {
                    if (part.Trim().StartsWith("session=") && sessions.TryGetValue(part.Trim().Substring(8), out session))
                    {
                        return session;
                    }
                }
            }
            noActiveSessionFaultType detail = new noActiveSessionFaultType();
            detail.reason = "No active session";
            throw new FaultException<noActiveSessionFaultType>(detail, detail.reason);
        }

        private Content Find(string contentID)
        {
            Content content;
            if (contentID == null || !Contents.TryGetValue(contentID, out content))
            {
                throw Invalid("Unknown content: " + contentID);
            }
            return content;
        }

        private static label Label(string text)
        {
            label label = new label();
            label.text = text;
            return label;
        }

        public bool logOn(string username, string password)
        {
            User user = Authenticate(username, password);
            if (user == null)
            {
                return false;
            }
            Session session = new Session();
            session.User = user;
            session.Id = Guid.NewGuid().ToString("N");
            sessions[session.Id] = session;
            // The session is named in a cookie on the response
            HttpResponseMessageProperty response = new HttpResponseMessageProperty();
            response.Headers[HttpResponseHeader.SetCookie] = "session=" + session.Id;
            OperationContext.Current.OutgoingMessageProperties[HttpResponseMessageProperty.Name] = response;
            return true;
        }

        public bool logOff()
        {
            sessions.Remove(Current().Id);
            return true;
        }

        public bool setReadingSystemAttributes(readingSystemAttributes readingSystemAttributes)
        {
            // Kept as XML, wherever Mono's XmlSerializer put the elements (it may leave them
            // all in Items), and shown on the console, so that what was sent can be seen
            XDocument attributes = new XDocument();
            using (XmlWriter writer = attributes.CreateWriter())
            {
                new XmlSerializer(typeof(readingSystemAttributes)).Serialize(writer, readingSystemAttributes);
            }
            Current().Attributes = attributes.Root;
            Console.WriteLine("readingSystemAttributes: " + attributes.Root.ToString(SaveOptions.DisableFormatting));
            return true;
        }

        public serviceAttributes getServiceAttributes()
        {
            Current();
            serviceAttributes attributes = new serviceAttributes();
            // Only the service and provider ids are filled in; the other service attributes the
            // protocol defines are left unset here.
            attributes.service = new serviceAttributesService();
            attributes.service.id = ServiceId;
            attributes.serviceProvider = new serviceAttributesServiceProvider();
            attributes.serviceProvider.id = ProviderId;
            return attributes;
        }

        public contentList getContentList(string id, int firstItem, int lastItem)
        {
            Session session = Current();
            List<string> ids;
            if (id == DOService.ContentID_New || id == DOService.ContentID_Issued || id == DOService.ContentID_Expired)
            {
                ids = session.User.States.Where(pair => pair.Value == id).Select(pair => pair.Key).ToList();
            }
            else if (id == null || !session.Lists.TryGetValue(id, out ids))
            {
                throw Invalid("Unknown content list: " + id);
            }
            // lastItem -1 selects to the end of the list
            int last = lastItem < 0 ? ids.Count - 1 : Math.Min(lastItem, ids.Count - 1);
            contentList list = new contentList();
            list.contentItem = ids.Skip(firstItem).Take(Math.Max(0, last - firstItem + 1)).Select(item =>
            {
                contentListContentItem contentItem = new contentListContentItem();
                contentItem.id = item;
                return contentItem;
            }).ToArray();
            return list;
        }

        public bool issueContent(string contentID)
        {
            Session session = Current();
            Find(contentID);
            string state;
            session.User.States.TryGetValue(contentID, out state);
            if (state == DOService.ContentID_Expired)
            {
                return false;
            }
            session.User.States[contentID] = DOService.ContentID_Issued;
            return true;
        }

        public bool returnContent(string contentID)
        {
            Session session = Current();
            string state;
            if (contentID != null && session.User.States.TryGetValue(contentID, out state) && state == DOService.ContentID_Issued)
            {
                session.User.States.Remove(contentID);
                return true;
            }
            return false;
        }

        public contentMetadata getContentMetadata(string contentID)
        {
            Current();
            Content content = Find(contentID);
            contentMetadata metadata = new contentMetadata();
            metadata.metadata = new contentMetadataMetadata();
            metadata.metadata.title = content.Title;
            metadata.metadata.identifier = content.Identifier;
            metadata.metadata.format = content.Format;
            metadata.metadata.size = content.Files.Sum(file => (long)Bytes(file).Length);
            return metadata;
        }

        public resources getContentResources(string contentID)
        {
            Session session = Current();
            string state;
            if (contentID == null || !session.User.States.TryGetValue(contentID, out state) || state != DOService.ContentID_Issued)
            {
                throw Invalid("Not issued: " + contentID);
            }
            // The uri carries the user's credentials for the file server
            string address = FileBase.Replace("://", "://" + session.User.Name + ":" + session.User.Password + "@");
            resources resources = new resources();
            resources.resource = Find(contentID).Files.Select(file =>
            {
                resourcesResource resource = new resourcesResource();
                resource.localURI = (string)file.Attribute("name");
                resource.uri = address + contentID + "/" + resource.localURI;
                resource.mimeType = (string)file.Attribute("type");
                resource.size = Bytes(file).Length;
                return resource;
            }).ToArray();
            return resources;
        }

        public announcements getServiceAnnouncements()
        {
            Session session = Current();
            announcements result = new announcements();
            result.announcement = announcements.Where(pair => !session.User.Read.Contains(pair.Key)).Select(pair =>
            {
                announcementsAnnouncement announcement = new announcementsAnnouncement();
                announcement.id = pair.Key;
                announcement.label = Label(pair.Value);
                return announcement;
            }).ToArray();
            return result;
        }

        public bool markAnnouncementsAsRead(read read)
        {
            Session session = Current();
            string[] items = (read == null ? null : read.item) ?? new string[0];
            foreach (string item in items)
            {
                if (item == null || !announcements.ContainsKey(item))
                {
                    throw Invalid("Unknown announcement: " + item);
                }
            }
            session.User.Read.UnionWith(items);
            return true;
        }

        public bool setBookmarks(string contentID, bookmarkSet bookmarkSet)
        {
            Session session = Current();
            Find(contentID);
            session.User.Bookmarks[contentID] = bookmarkSet;
            return true;
        }

        public bookmarkSet getBookmarks(string contentID)
        {
            Session session = Current();
            Find(contentID);
            bookmarkSet bookmarkSet;
            session.User.Bookmarks.TryGetValue(contentID, out bookmarkSet);
            return bookmarkSet;
        }

        // The dynamic menu: 'default' asks for words of a title; the answer names a new
        // content list of the items whose title holds them
        public questions getQuestions(userResponses userResponses)
        {
            Session session = Current();
            questions questions = new questions();
            foreach (userResponsesUserResponse response in (userResponses == null ? null : userResponses.userResponse) ?? new userResponsesUserResponse[0])
            {
                // The menu is fixed: only 'default' and the title-words answer are understood, and
                // the first response of either kind decides the reply.
                if (response.questionID == "default")
                {
                    questionsInputQuestion question = new questionsInputQuestion();
                    question.id = TitleQuestion;
                    question.label = Label("Words of a title");
                    questions.inputQuestion = new questionsInputQuestion[] { question };
                    return questions;
                }
                if (response.questionID == TitleQuestion)
                {
                    string id = "search-" + (session.Lists.Count + 1);
                    session.Lists[id] = Contents.Values.Where(content => content.Title.IndexOf(response.value ?? "", StringComparison.OrdinalIgnoreCase) >= 0).Select(content => content.Id).ToList();
                    questions.contentListRef = id;
                    return questions;
                }
            }
            throw Invalid("No known question answered");
        }

        public KeyExchange getKeyExchangeObject(string requestedKeyName)
        {
            Session session = Current();
            XNamespace ns = "http://www.daisy.org/ns/daisy-online/";
            if (session.Attributes == null || !session.Attributes.Descendants(ns + "keyRing").Elements(ns + "item").Any(item => item.Value == requestedKeyName))
            {
                throw Invalid("Key not in the keyRing: " + requestedKeyName);
            }
            KeyPair pair = new KeyPair();
            pair.KeyInfo = new UAKType();
            pair.KeyInfo.issuerID = ProviderId;
            pair.KeyInfo.collectionID = requestedKeyName;
            pair.EncryptedKey = new EncryptedKeyType();
            pair.EncryptedKey.CipherData = new CipherDataType();
            // The key's bytes are derived from the user and the key name
            using (SHA256 sha = SHA256.Create())
            {
                // These 32 bytes are a plain SHA-256 hash put in the CipherData field; nothing is
                // encrypted for the reading system here.
                pair.EncryptedKey.CipherData.Item = sha.ComputeHash(Encoding.UTF8.GetBytes(session.User.Name + "/" + requestedKeyName));
            }
            KeyExchange exchange = new KeyExchange();
            exchange.Issuer = ProviderId;
            exchange.Keys = new KeyPair[] { pair };
            return exchange;
        }
    }
}
