/*
 * Wraps a generated DAISY Online client in one session object. LogOn opens a channel, logs on,
 * takes the cookie from the reply and adds it to later requests, fetches the service attributes,
 * and sends reading-system attributes built from an XML file read into VRConfig. The client, the
 * OperationContextScope and the cookie live in fields, so the other public methods depend on a
 * successful LogOn, and LogOff closes the channel and disposes the scope. Most wrappers forward
 * one call, print any exception to the console and return null or false instead of throwing.
 * IssueContent checks several content lists before issuing, and GetResource fetches a byte range
 * over HTTP outside the client.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net;
using OnlineService;

namespace Zaltaria.OnlineService
{
    // The configuration file used to define the Virtual Reader attributes
    public class VRConfig
    {
        /// <summary>
        /// Each field is filled by XmlSerializer from the element of the same name in the
        /// attributes file. These four identity strings are copied unchanged into
        /// readingSystemAttributes.
        /// </summary>
        public string manufacturer;
        public string model;
        public string serialNumber;
        public string version;
        /// <summary>
        /// Always sent, because SetClientAttributes sets bandwidthSpecified to true; a file with no
        /// bandwidth element therefore sends the int default, 0.
        /// </summary>
        public int bandwidth;
        public String preferredUILanguage;
        public bool requiresAudioLabels;

        /// <summary>
        /// Passed through as is to the reading-system config; null stays null.
        /// </summary>
        public String[] keyRing;

        /// <summary>
        /// Copied directly into the reading-system config, like requiresAudioLabels and
        /// preferredUILanguage.
        /// </summary>
        public bool supportsMultipleSelections;
        /// <summary>
        /// These three flags are turned into the supportedInputTypes array, always in the order
        /// numeric, alphanumeric, audio, with one entry per true flag.
        /// </summary>
        public bool supportsInputNumeric;
        public bool supportsInputAlphanumeric;
        public bool supportsInputAudio;

        /// <summary>
        /// Passed through unchanged as the list of content formats.
        /// </summary>
        public String[] supportedContentFormats;
        /// <summary>
        /// Only entries exactly equal to "PDTB2" (case-sensitive) are kept; any other text is
        /// dropped.
        /// </summary>
        public string[] supportedContentProtectionFormats;
        /// <summary>
        /// Each string becomes one mimeType element whose lang is null, so no language is sent for
        /// it.
        /// </summary>
        public String[] supportedMimeTypes;
    }
    
    // This class implements the interface used to bind a directory to an online service
    public class DOService
    {
        // Defined constants for the "content identifiers"
        public const string ContentID_Issued = "issued";
        /// <summary>
        /// Content-list identifiers; IssueContent queries the new, issued and expired lists by
        /// these names, and Test reads the issued list.
        /// </summary>
        public const string ContentID_New = "new";
        public const string ContentID_Expired = "expired";
        
        // The service instance and context objects
        private daisyonlineClient service;
        /// <summary>
        /// Kept open for the whole session, because the cookie header from AddCookieToRequest sits
        /// on this scope's outgoing message properties; disposed by LogOff or by a failed LogOn.
        /// </summary>
        private OperationContextScope scope;
        /// <summary>
        /// Raw Set-Cookie header value from the logOn reply, sent back as the Cookie header; null
        /// if the reply had no such header.
        /// </summary>
        private string sharedCookie;

        /// <summary>
        /// Cached by LogOn and set back to null when LogOn fails; GetServiceAttributes serves this
        /// copy instead of asking the service again.
        /// </summary>
        private serviceAttributes serviceAttributes = null;
        /// <summary>
        /// Set only after LogOn succeeds and cleared by LogOff.
        /// </summary>
        private string clientName = null;
 
       // The "TEST" entry method, used to validate the method calls 
        public void Test(String endpoint, string username, string password, string attributesFile)
        {
            serviceAttributes serviceAttributes;
            resources resources;

            // LogOn returns null on any failure, which skips the whole test and the LogOff.
            serviceAttributes = LogOn(endpoint, username, password, attributesFile);
            if (serviceAttributes != null)
            {
                // The resource test below always uses the first item of the issued list.
                contentList contentList = service.getContentList(DOService.ContentID_Issued, 0, -1);
                // Runs 109 rounds, i from 1 to 109, and prints success or failure for each one.
                for (int i = 1; i < 110; ++i)
                {
                    resources = null;
                    try
                    {
                        // An exception here is printed and leaves resources null, so the round is
                        // reported as a failure rather than ending the loop.
                        resources = service.getContentResources(contentList.contentItem[0].id);
                    }
                    catch (Exception e)
                    {
                        System.Console.WriteLine("Test exception: {0}", e);
                    }
                    if (resources != null)
                    {
                        System.Console.WriteLine("Resource {0} - Success", i);
                        resources = service.getContentResources(contentList.contentItem[0].id);
                    }
                    else
                    {
                        System.Console.WriteLine("Resource {0} - Failure", i);
                    }
                }
                // Closes the channel and disposes the scope opened by LogOn.
                LogOff();
            }
        }
        
        // Open a session with the service, and set the reader attributes
        public serviceAttributes LogOn(String endpoint, string username, string password, string attributesFile)
        {
            // One flag decides both the server-side logOff and the cleanup in finally; it only
            // ends up true after every step, including SetClientAttributes, has succeeded.
            bool bSuccess = false;
            try
            {
                // Create a channel for the service
                if (endpoint.StartsWith("https", StringComparison.CurrentCultureIgnoreCase))
                {
                    service = new daisyonlineClient("DaisyOnlineService_daisy-online_secure", endpoint);
                }
                else
                {
                    service = new daisyonlineClient("DaisyOnlineService_daisy-online", endpoint);
                }
                // Validate the endpoint and check to (re-)establish a new session
                
                if (service != null)
                {
                    // Encapsulate the call in a context block
                    scope = new System.ServiceModel.OperationContextScope(service.InnerChannel);
                    // The scope makes OperationContext.Current refer to this channel, which
                    // GetCookieFromMessage and AddCookieToRequest both rely on.
                    if (scope != null)
                    {
                        // Attempt login and extract cookie when successful
                        bSuccess = service.logOn(username, password);
                        // A false reply from logOn skips everything else; the finally block then
                        // closes the channel and returns null.
                        if (bSuccess)
                        {
                            // Must run right after logOn, because IncomingMessageProperties
                            // describe the most recent reply, which is the logOn reply here.
                            bSuccess = GetCookieFromMessage();
                            if (bSuccess)
                            {
                                // Added before getServiceAttributes so that this call and every
                                // later one carries the session cookie.
                                AddCookieToRequest();
                                this.serviceAttributes = service.getServiceAttributes();
                                // A null attributes object counts as a failed logon and leads to
                                // logOff and cleanup.
                                if (this.serviceAttributes == null)
                                {
                                    bSuccess = false;
                                }
                                else
                                {
                                    // Missing service and provider entries get placeholder objects
                                    // and ids, so callers such as GetServiceName find non-null ids
                                    // after a successful LogOn.
                                    if (this.serviceAttributes.service == null)
                                    {
                                        this.serviceAttributes.service = new serviceAttributesService();
                                    }
                                    if (this.serviceAttributes.service.id == null)
                                    {
                                        this.serviceAttributes.service.id = "INVALID_SERVICE_ID";
                                    }
                                    if (this.serviceAttributes.serviceProvider == null)
                                    {
                                        this.serviceAttributes.serviceProvider = new serviceAttributesServiceProvider();
                                    }
                                    if (this.serviceAttributes.serviceProvider.id == null)
                                    {
                                        this.serviceAttributes.serviceProvider.id = "INVALID_SERVICE_PROVIDER_ID";
                                    }
                                    
                                    // With a null attributesFile this returns false, so the
                                    // session is logged off and LogOn fails; an attributes file is
                                    // effectively required.
                                    bSuccess = SetClientAttributes(attributesFile);
                                   
                                    // Save the client (user) name
                                    clientName = username;
                                }
                            }
                            // Reached when logOn itself succeeded but a later step failed, so the
                            // session opened on the server is ended before the channel is closed.
                            if (!bSuccess)
                            {
                                service.logOff();
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are printed, not rethrown; bSuccess is still false, so the finally
                // block cleans up and null is returned.
                Console.WriteLine("LogIn exception: {0}", e);
            }
            finally
            {
                // Cleanup
                if (!bSuccess)
                {
                    // Clears the channel, the scope and the cached attributes, so a failed LogOn
                    // leaves no half-open session behind.
                    if (service != null)
                    {
                        service.Close();
                        service = null;
                    }
                    if (scope != null)
                    {
                        scope.Dispose();
                        scope = null;
                    }
                    this.serviceAttributes = null;
                }
            }
            // Either the attributes cached by a successful logon or null.
            return this.serviceAttributes;
        }

        // Close the session with the service
        public void LogOff()
        {
            // Calling this without an active session is harmless: service is null and only the
            // scope and clientName are reset.
            try
            {
                if (service != null)
                {
                    // An exception from logOff is printed, and the finally block still closes the
                    // channel and disposes the scope.
                    service.logOff();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("LogOut exception: {0}", e);
            }
            finally
            {
                // Cleanup
                if (service != null)
                {
                    service.Close();
                    service = null;
                }
                if (scope != null)
                {
                    scope.Dispose();
                    scope = null;
                }
                // serviceAttributes is left as is here, so GetServiceAttributes still returns the
                // cached copy after LogOff.
                clientName = null;
            }
        }

        // Get service attributes
        public serviceAttributes GetServiceAttributes()
        {
            serviceAttributes serviceAttributes = null;
            try
            {
                // The copy cached by LogOn is used when present; otherwise the service is asked
                // directly, which fails and returns null if no channel is open.
                if (this.serviceAttributes != null)
                {
                    serviceAttributes = this.serviceAttributes;
                }
                else
                {
                    serviceAttributes = service.getServiceAttributes();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("GetServiceAttributes exception: {0}", e);
            }
            return serviceAttributes;
        }

        // Set the reading system attributes
        private bool SetClientAttributes(String attributesFile)
        {
            // Stays false unless the service accepts the attributes; a missing file, a parse error
            // or a service fault all return false.
            bool bSuccess = false;
            try
            {
                readingSystemAttributes readingSystemAttributes;
                readingSystemAttributesConfigMimeType mimeType;
                input input;

                // Create the default configuration
                VRConfig config = new VRConfig();
                // XmlSerializer maps VRConfig's public fields to elements of the same name; a file
                // with a different root or layout throws and is reported below.
                XmlSerializer serializer = new XmlSerializer(config.GetType());
                if (serializer != null)
                {
                    // When no file is given, nothing is sent and false is returned, so LogOn
                    // treats the session as failed.
                    if (attributesFile != null)
                    {
                        // Read in the attributes config file
                        using (StreamReader streamReader = new System.IO.StreamReader(attributesFile))
                        {
                            config = (VRConfig)serializer.Deserialize(streamReader);
                        }

                        // Convert the VRConfig to readingSystemsAttributes
                        readingSystemAttributes = new readingSystemAttributes();
                        readingSystemAttributes.manufacturer = config.manufacturer;
                        readingSystemAttributes.model = config.model;
                        readingSystemAttributes.serialNumber = config.serialNumber;
                        readingSystemAttributes.version = config.version;

                        readingSystemAttributes.config = new readingSystemAttributesConfig();
                        // bandwidthSpecified is set, so the XmlSerializer sends the bandwidth
                        // that the file holds.
                        readingSystemAttributes.config.bandwidth = config.bandwidth;
                        readingSystemAttributes.config.bandwidthSpecified = true;
                        readingSystemAttributes.config.preferredUILanguage = config.preferredUILanguage;
                        readingSystemAttributes.config.requiresAudioLabels = config.requiresAudioLabels;
                        readingSystemAttributes.config.supportsMultipleSelections = config.supportsMultipleSelections;

                        // First counts the true input flags to size the array exactly, then fills
                        // it in a second pass. Example: numeric false, alphanumeric true, audio
                        // true gives count 2 and the array [TEXT_ALPHANUMERIC, AUDIO].
                        int count = 0;
                        if (config.supportsInputNumeric) count++;
                        if (config.supportsInputAlphanumeric) count++;
                        if (config.supportsInputAudio) count++;
                        // When all three flags are false, supportedInputTypes stays null instead
                        // of becoming an empty array.
                        if (count > 0)
                        {
                            readingSystemAttributes.config.supportedInputTypes = new input[count];
                            count = 0;
                            if (config.supportsInputNumeric)
                            {
                                input = new input();
                                input.type = inputType.TEXT_NUMERIC;
                                readingSystemAttributes.config.supportedInputTypes.SetValue(input, count);
                                ++count;
                            }
                            if (config.supportsInputAlphanumeric)
                            {
                                input = new input();
                                input.type = inputType.TEXT_ALPHANUMERIC;
                                readingSystemAttributes.config.supportedInputTypes.SetValue(input, count);
                                ++count;
                            }
                            if (config.supportsInputAudio)
                            {
                                input = new input();
                                input.type = inputType.AUDIO;
                                readingSystemAttributes.config.supportedInputTypes.SetValue(input, count);
                                ++count;
                            }
                        }

                        readingSystemAttributes.config.supportedContentFormats = config.supportedContentFormats;

                        // Uses the same two-pass count-then-fill pattern as the input types.
                        // Example: ["PDTB2", "X", "PDTB2"] gives an array of two PDTB2 entries; a
                        // list with no PDTB2 leaves the property null.
                        if (config.supportedContentProtectionFormats != null && config.supportedContentProtectionFormats.Length > 0)
                        {
                            count = 0;
                            foreach (string item in config.supportedContentProtectionFormats)
                            {
                                if (item == "PDTB2")
                                {
                                    ++count;
                                }
                            }
                            if (count > 0)
                            {
                                readingSystemAttributes.config.supportedContentProtectionFormats = new readingSystemAttributesConfigProtectionFormat[count];
                                count = 0;
                                foreach (string item in config.supportedContentProtectionFormats)
                                {
                                    if (item == "PDTB2")
                                    {
                                        readingSystemAttributes.config.supportedContentProtectionFormats.SetValue(readingSystemAttributesConfigProtectionFormat.PDTB2, count);
                                        ++count;
                                    }
                                }
                            }
                        }

                        readingSystemAttributes.config.keyRing = config.keyRing;

                        // The array has one element per configured string, in file order; a null
                        // or empty list leaves supportedMimeTypes null.
                        if (config.supportedMimeTypes != null && config.supportedMimeTypes.Length > 0)
                        {
                            readingSystemAttributes.config.supportedMimeTypes = new readingSystemAttributesConfigMimeType[config.supportedMimeTypes.Length];
                            count = 0;
                            foreach (string item in config.supportedMimeTypes)
                            {
                                mimeType = new readingSystemAttributesConfigMimeType();
                                mimeType.type = item;
                                mimeType.lang = null;
                                readingSystemAttributes.config.supportedMimeTypes.SetValue(mimeType, count);
                                ++count;
                            }
                        }

                        // Requires the cookie-carrying scope set up in LogOn; the service's
                        // boolean reply becomes the result.
                        bSuccess = service.setReadingSystemAttributes(readingSystemAttributes);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("SetReadingSystemAttributes exception: {0}", e);
            }
            return bSuccess;
        }
        
        // Get a list of the current announcements
        public announcementsAnnouncement[] GetServiceAnnouncements()
        {
            announcements announcements = null;
            try
            {
                // Any fault is printed and turned into a null result, the same as a reply with no
                // announcements object.
                announcements = service.getServiceAnnouncements();
            }
            catch (Exception e)
            {
                Console.WriteLine("GetServiceAnnoucements exception: {0}", e);
            }
            if (announcements != null)
            {
                return announcements.announcement;
            }
            return null;
        }

        // Report to the service that one or more of the current announcements have been read by the client
        public bool MarkAnnouncementsAsRead(read markList)
        {
            bool bSuccess = false;
            try
            {
                // The error message text is shared with GetServiceAnnouncements, so console output
                // alone does not tell the two calls apart.
                bSuccess = service.markAnnouncementsAsRead(markList);
            }
            catch (Exception e)
            {
                Console.WriteLine("GetServiceAnnoucements exception: {0}", e);
            }
            return bSuccess;
        }

        // Get a list of available content based on the condition passed via the 'id'
        public contentList GetContentList(string id)
        {
            contentList contentList = null;
            try
            {
                // The list id would normally be one of the ContentID constants; the item bounds
                // are the same 0 and -1 used elsewhere in this class.
                contentList = service.getContentList(id, 0, -1);
            }
            catch (Exception e)
            {
                Console.WriteLine("GetContentList exception: {0}", e);
            }
            return contentList;
        }

        // Get the meta data for the content identified by 'id'
        public contentMetadata GetContentMetadata(string id)
        {
            contentMetadata contentMetadata = null;
            try
            {
                // This wrapper and the others below it share one pattern: forward to the client,
                // print any exception, and return null or false.
                contentMetadata = service.getContentMetadata(id);
            }
            catch (Exception e)
            {
                Console.WriteLine("GetContentMetadata exception: {0}", e);
            }
            return contentMetadata;
        }

        // Get the resources for the content identified by 'id'
        public resources GetContentResources(string id)
        {
            resources resources = null;
            try
            {
                resources = service.getContentResources(id);
            }
            catch (Exception e)
            {
                Console.WriteLine("GetContentResources exception: {0}", e);
            }
            return resources;
        }

        // Issue the content idenified by 'id' to the client
        public bool IssueContent(string id)
        {
            // Each branch below is a separate round trip to the service, tried in a fixed order
            // that determines the result.
            bool bSuccess = false;
            contentList newContentList;
            contentList issuedContentList;
            contentList expiredContentList;

            try
            {
                // Check if content is new
                newContentList = service.getContentList(DOService.ContentID_New, 0, -1);
                if (newContentList != null && newContentList.contentItem != null)
                {
                    foreach (contentListContentItem contentListItem in newContentList.contentItem)
                    {
                        if (contentListItem.id == id)
                        {
                            return service.issueContent(id);
                        }
                    }
                }
                // Check if content is already issued
                issuedContentList = service.getContentList(DOService.ContentID_Issued, 0, -1);
                if (issuedContentList != null && issuedContentList.contentItem != null)
                {
                    foreach (contentListContentItem contentListItem in issuedContentList.contentItem)
                    {
                        if (contentListItem.id == id)
                        {
                            return true;
                        }
                    }
                }
                // Check if content is expired
                expiredContentList = service.getContentList(DOService.ContentID_Expired, 0, -1);
                if (expiredContentList != null && expiredContentList.contentItem != null)
                {
                    foreach (contentListContentItem contentListItem in expiredContentList.contentItem)
                    {
                        if (contentListItem.id == id)
                        {
                            return false;
                        }
                    }
                }
                // Check if content is within reach
                bSuccess = service.issueContent(id);
            }
            catch (Exception e)
            {
                // An exception in any of the list queries or issue calls ends up here and gives
                // false.
                Console.WriteLine("IssueContent exception: {0}", e);
            }
            return bSuccess;
        }

        // Get a portion of the resource identified by its URI
        public byte[] GetResource(string uri, long offset, long length)
        {
            byte[] buffer = null;
            HttpWebResponse httpWebResponse = null;
            Stream httpWebStream = null;

            try
            {
                HttpWebRequest httpWebRequest;

                string userName = null;
                string password = null;

                if (uri.Contains('@'))
                {
                    if (uri.StartsWith("http://"))
                    {
                        userName = uri.Substring(7);
                    }
                    else if (uri.StartsWith("https://"))
                    {
                        userName = uri.Substring(8);
                    }
                    userName = userName.Remove(userName.IndexOf('@'));
                    if (userName.Contains(':'))
                    {
                        password = userName.Substring(userName.IndexOf(':') + 1);
                        userName = userName.Remove(userName.IndexOf(':'));
                    }
                }
                httpWebRequest = (HttpWebRequest)WebRequest.Create(uri);
                if (userName != null)
                {
                    // Credentials are attached only when a user name was taken from the URI.
                    httpWebRequest.Credentials = new NetworkCredential(userName, password);
                }
                // Offset and end are cast to int before being put into the Range header.
                httpWebRequest.AddRange((int)offset, (int)(offset + length));
                httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                httpWebStream = httpWebResponse.GetResponseStream();
                // The buffer is allocated at the requested length no matter how many bytes the
                // server sends.
                buffer = new byte[length];
                long toRead = length;
                long offsetBuffer = 0;
                long numRead;
                // Read can return fewer bytes than asked, so the loop continues until the buffer
                // is full or the stream ends. Example: length 1000 with only 600 bytes available
                // returns a 1000-byte buffer whose last 400 bytes are zero.
                while (toRead > 0)
                {
                    numRead = httpWebStream.Read(buffer, (int)offsetBuffer, (int)toRead);
                    if (numRead == 0) { break; }
                    offsetBuffer += numRead;
                    toRead -= numRead;
                }
                httpWebStream.Close();
                httpWebStream.Dispose();
                httpWebResponse.Close();
            }
            catch (Exception e)
            {
                // The result is null if the failure came before the buffer was allocated, and a
                // partly filled buffer if it came during reading.
                Console.WriteLine("GetResource exception: {0}", e);
            }
            finally
            {
                // Cleanup, also when reading fails
                if (httpWebStream != null)
                {
                    // Also runs after the explicit Close calls above; this cleanup covers the
                    // paths where an exception skipped them.
                    httpWebStream.Close();
                }
                if (httpWebResponse != null)
                {
                    httpWebResponse.Close();
                }
            }
            return buffer;
        }
        
        // Return the content identified by 'id' to the service
        public bool ReturnContent(string id)
        {
            bool bSuccess = false;
            try
            {
                // Whether the return is accepted is decided by the service; faults are printed and
                // give false.
                bSuccess = service.returnContent(id);
            }
            catch (Exception e)
            {
                Console.WriteLine("ReturnContent exception: {0}", e);
            }
            return bSuccess;
        }

        // Get the questions for an opening question page
        public questions GetQuestions(userResponses responses)
        {
            questions questions = null;
            try
            {
                // The responses object is forwarded as given; a null result means either a fault
                // or no questions.
                questions = service.getQuestions(responses);
            }
            catch (Exception e)
            {
                Console.WriteLine("GetQuestions exception: {0}", e);
            }
            return questions;
        }

        // Update the bookmarks on the service for the content identified by 'id'
        public bool SetBookmarks(string id, bookmarkSet bookmarkSet)
        {
            bool bSuccess = false;
            try
            {
                // The bookmark set is sent as given for the content id; faults are printed and
                // give false.
                bSuccess = service.setBookmarks(id, bookmarkSet);
            }
            catch (Exception e)
            {
                Console.WriteLine("SetBookmarks exception: {0}", e);
            }
            return bSuccess;
        }

        // Get all the bookmars on the service for the content identified by 'id'
        public bookmarkSet GetBookmarks(string id)
        {
            bookmarkSet bookmarkSet = null;
            try
            {
                // Returns null both on a fault and when the service returns no bookmark set.
                bookmarkSet = service.getBookmarks(id);
            }
            catch (Exception e)
            {
                Console.WriteLine("GetBookmarks exception: {0}", e);
            }
            return bookmarkSet;
        }

        // Get the name of the service
        public string GetServiceName()
        {
            serviceAttributes serviceAttributes = null;
            try
            {
                // GetServiceAttributes catches its own exceptions and returns null, which leads to
                // the placeholder name below.
                serviceAttributes = GetServiceAttributes();
                if (serviceAttributes == null || serviceAttributes.service == null)
                {
                    // A placeholder string instead of null when no attributes or service entry
                    // exist.
                    return "INVALID_SERVICE_NAME";
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("GetServiceName exception: {0}", e);
                return null;
            }

            // After a successful LogOn this is either the service's own id or the
            // INVALID_SERVICE_ID placeholder.
            return serviceAttributes.service.id;
        }

        // Get the name of the client (username)
        public string GetClientName()
        {
            // Null before LogOn succeeds and after LogOff.
            return clientName;
        }

        // Initiate a key exchange
        public KeyExchange GeKeyExchageObject(string requestedKeyName)
        {
            KeyExchange keyExchange = null;
            try
            {
                // The key name is forwarded as given; faults give a null result.
                keyExchange = service.getKeyExchangeObject(requestedKeyName);
            }
            catch (Exception e)
            {
                Console.WriteLine("GeKeyExchageObject exception: {0}", e);
            }
            return keyExchange;
        }

        // Get a private cookie from the session
        private bool GetCookieFromMessage()
        {
            bool bResult;
            // Reads the properties of the most recent incoming reply on the current scope's
            // channel, so it only sees the logOn reply if no other call ran in between.
            MessageProperties properties = OperationContext.Current.IncomingMessageProperties;
            object property;
            // Returns false when the reply has no HTTP response property, which makes LogOn fail.
            bResult = properties.TryGetValue(HttpResponseMessageProperty.Name, out property);
            if (bResult)
            {
                HttpResponseMessageProperty httpResponseMessage = (HttpResponseMessageProperty)property;
                // Only the first Set-Cookie value is stored, and it stays null if the header is
                // missing; success still depends only on the property being present.
                sharedCookie = httpResponseMessage.Headers.Get("Set-Cookie");
            }
            return bResult;
        }

        // Add the private cookie to all (future) server calls within this context
        private void AddCookieToRequest()
        {
            HttpRequestMessageProperty httpRequestMessage = new HttpRequestMessageProperty();
            // The stored Set-Cookie value is sent back unchanged as the Cookie header.
            httpRequestMessage.Headers.Add(HttpRequestHeader.Cookie, sharedCookie);
            // Placed on the current scope's outgoing properties, so later calls made while that
            // scope is open carry the cookie; adding it a second time in the same scope would fail
            // because the name is already present.
            OperationContext.Current.OutgoingMessageProperties.Add(HttpRequestMessageProperty.Name, httpRequestMessage);
        }
    }
}
