// Stand-in for the Ensemble portal server (http://garrenia.com/ensemble services) that the Core's
// SOAP client proxies call: a small HTTP server on 127.0.0.1 that answers, from an in-memory store,
// the SOAP 1.1 actions the Ensemble jobs use (log-in, users/groups/permissions, workflow tasks and
// their attributes, documents and versions, profile definitions). It dispatches on the body element,
// so one server answers every <Area>/<Service>.asmx path. Unknown sessions and wrong passwords give
// SOAP faults, as the portal does.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace EnsemblePortalStandIn
{
    public class PortalService
    {
        public const string SoapNamespace = "http://garrenia.com/ensemble";
        private static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Ns = SoapNamespace;

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, Func<XElement, object>> actions = new Dictionary<string, Func<XElement, object>>();
        private readonly object sync = new object();
        private int nextId = 1;

        // users: UserInfo elements; passwords by email; sessions to user ids
        private readonly List<XElement> users = new List<XElement>();
        private readonly Dictionary<string, string> passwords = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> sessions = new Dictionary<string, string>();
        private readonly Dictionary<string, List<string>> userGroups = new Dictionary<string, List<string>>();
        private readonly List<XElement> groups = new List<XElement>();
        private readonly Dictionary<string, List<string>> groupPermissions = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        private readonly List<XElement> permissions = new List<XElement>();
        // workflow tasks
        private readonly List<XElement> taskAttributes = new List<XElement>();
        private readonly List<XElement> tasks = new List<XElement>();
        private readonly Dictionary<string, List<XElement>> assignments = new Dictionary<string, List<XElement>>();
        // documents
        private readonly List<XElement> documents = new List<XElement>();
        private readonly List<XElement> versions = new List<XElement>();
        private readonly Dictionary<string, byte[]> versionData = new Dictionary<string, byte[]>();
        // profiles
        private readonly List<XElement> profileDefinitions = new List<XElement>();
        private readonly List<XElement> profileValueDefinitions = new List<XElement>();
        private readonly List<XElement> profileValues = new List<XElement>();

        /// <summary>The portal's base address (the EnsembleURL); services answer below it.</summary>
        public readonly string BaseUrl;

        public PortalService()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(BaseUrl + "/");
            Register();
        }

        public void Start()
        {
            listener.Start();
            Thread thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        #region seeding
        /// <summary>Adds a portal user who can log in; returns the user id.</summary>
        public string AddUser(string email, string password, string firstName, string lastName)
        {
            lock (sync)
            {
                XElement user = new XElement("UserInfo", new XElement("UserID", NewId("U")), new XElement("PrimaryEmail", email),
                    new XElement("FirstName", firstName), new XElement("LastName", lastName));
                return StoreUser(user, password);
            }
        }

        /// <summary>Adds a workflow task attribute definition.</summary>
        public void AddTaskAttribute(string name, string defaultValue)
        {
            lock (sync)
                taskAttributes.Add(new XElement("TaskAttribute", new XElement("TaskAttributeID", NewId("A")),
                    new XElement("Name", name), defaultValue == null ? null : new XElement("DefaultValue", defaultValue)));
        }

        /// <summary>Adds a profile definition under the given id.</summary>
        public void AddProfileDefinition(string id, string name, string description)
        {
            lock (sync)
                profileDefinitions.Add(new XElement("ProfileDefinition", new XElement("ProfileDefinitionID", id),
                    new XElement("Name", name), new XElement("Description", description)));
        }

        /// <summary>Adds a value definition under the given id to a profile definition.</summary>
        public void AddProfileValueDefinition(string id, string profileDefinitionID, string name, string dataType, bool isArray, string defaultValue, string category, int sortOrder)
        {
            lock (sync)
                profileValueDefinitions.Add(new XElement("ProfileValueDefinition", new XElement("ProfileValueDefinitionID", id),
                    new XElement("ProfileDefinitionID", profileDefinitionID), new XElement("Name", name), new XElement("DataType", dataType),
                    new XElement("IsArray", isArray ? "true" : "false"), defaultValue == null ? null : new XElement("DefaultValue", defaultValue),
                    new XElement("Category", category), new XElement("SortOrder", sortOrder)));
        }

        /// <summary>Stores the text value of one profile field for a reference (a customer, an order...).</summary>
        public void SetProfileValue(string referenceTypeID, string referenceID, string profileValueDefinitionID, string value)
        {
            lock (sync)
                profileValues.Add(new XElement("ProfileValue", new XElement("ReferenceTypeID", referenceTypeID), new XElement("ReferenceID", referenceID),
                    new XElement("ProfileValueDefinitionID", profileValueDefinitionID), new XElement("Value", value)));
        }
        #endregion

        #region actions
        private void Register()
        {
            // log-in: every service offers it, under LoginUser or Login
            actions["LoginUser"] = r => Login(V(r, "email") ?? V(r, "userEmail"), V(r, "password"));
            actions["Login"] = actions["LoginUser"];

            // Userman
            actions["VerifySessionAndPermission"] = r => { RequirePermission(UserOf(r), V(r, "permission")); return null; };
            actions["AddUserObjectWithPassword"] = r => { UserOf(r); return StoreUserFrom(Child(r, "user"), V(r, "password")); };
            actions["GetUserInfo"] = r => Copy(FindUser("UserID", UserOf(r)), "UserInfo");
            actions["GetUserInfoByEmail"] = r => { UserOf(r); return Copy(FindUser("PrimaryEmail", V(r, "userEmail")), "UserInfo"); };
            actions["GetUserByID"] = r => { UserOf(r); return FullUser(FindUser("UserID", V(r, "id"))); };
            actions["AddGroup"] = r => { UserOf(r); return AddGroup(V(r, "groupName")); };
            actions["GetAllGroups"] = r => { UserOf(r); return groups.Select(g => Copy(g, "Group")); };
            actions["GetUserGroupObjects"] = r =>
            {
                UserOf(r);
                XElement user = FindUser("PrimaryEmail", V(r, "userEmail"));
                List<string> names = user == null ? new List<string>() : Groups(V(user, "UserID"));
                return groups.Where(g => names.Contains(V(g, "GroupName"), StringComparer.OrdinalIgnoreCase)).Select(g => Copy(g, "Group"));
            };
            actions["GetUserOrganizationUnitObjects"] = r => { UserOf(r); return new XElement[0]; };
            actions["AddPermission"] = r => { UserOf(r); return AddPermission(V(r, "permissionName"), V(r, "permissionDescription")); };
            actions["GetAllPermissions"] = r => { UserOf(r); return permissions.Select(p => Copy(p, "Permission")); };
            actions["AddPermissionToGroup"] = r =>
            {
                UserOf(r);
                RequireGroup(V(r, "groupName"));
                RequirePermissionExists(V(r, "permissionName"));
                List<string> list = ListFor(groupPermissions, V(r, "groupName"));
                if (!list.Contains(V(r, "permissionName"))) list.Add(V(r, "permissionName"));
                return null;
            };
            actions["AddUserToGroupByID"] = r =>
            {
                UserOf(r);
                RequireGroup(V(r, "groupName"));
                List<string> list = ListFor(userGroups, RequireUser(V(r, "userID")));
                if (!list.Contains(V(r, "groupName"))) list.Add(V(r, "groupName"));
                return null;
            };
            actions["GetGroupPermissions"] = r =>
            {
                UserOf(r);
                List<string> list;
                return Strings(groupPermissions.TryGetValue(V(r, "groupName"), out list) ? list : new List<string>());
            };

            // WorkflowTasks
            actions["GetTaskAttributes"] = r => { UserOf(r); return taskAttributes.Select(a => Copy(a, "TaskAttribute")); };
            actions["AddFullTask"] = AddTask;
            actions["GetTasksByUserEmail"] = r =>
            {
                UserOf(r);
                XElement user = FindUser("PrimaryEmail", V(r, "userEmail"));
                if (user == null) throw new PortalFault("No user with email " + V(r, "userEmail"));
                return tasks.Where(t => V(t, "IsCompleted") != "true" && IsAssigned(t, user)).Select(t => Copy(t, "Task"));
            };
            actions["CompleteTask"] = r => CompleteTask(r, V(FindUser("UserID", UserOf(r)), "PrimaryEmail"));
            actions["RemoveTask"] = r => { UserOf(r); XElement t = RequireTask(V(r, "taskID")); tasks.Remove(t); assignments.Remove(V(t, "TaskID")); return null; };

            // Docman
            actions["AddDocument"] = r =>
            {
                string user = UserOf(r);
                XElement doc = Copy(Child(r, "documentInfo"), "DocumentInfo");
                string id = SetId(doc, "DocumentID", "D", documents);
                AddVersion(doc, user, V(r, "versionNotes"), Convert.FromBase64String(V(r, "versionData") ?? ""),
                    Int(V(r, "releaseVersion")), Int(V(r, "majorVersion")), Int(V(r, "minorVersion")));
                return id;
            };
            actions["AddDocumentVersion"] = r =>
            {
                string user = UserOf(r);
                XElement doc = RequireDocument(V(r, "documentID"));
                XElement last = LatestVersion(V(doc, "DocumentID"));
                int release = Int(V(last, "ReleaseVersion")), major = Int(V(last, "MajorVersion")), minor = Int(V(last, "MinorVersion"));
                switch (V(r, "versionType"))
                {
                    case "Release": release++; major = 0; minor = 0; break;
                    case "Major": major++; minor = 0; break;
                    default: minor++; break;
                }
                return AddVersion(doc, user, V(r, "notes"), Convert.FromBase64String(V(r, "documentData") ?? ""), release, major, minor);
            };
            actions["GetLatestDocumentVersion"] = r => { UserOf(r); RequireDocument(V(r, "documentID")); return Copy(LatestVersion(V(r, "documentID")), "DocumentVersion"); };
            actions["GetDocumentVersionData"] = r =>
            {
                UserOf(r);
                byte[] data;
                if (!versionData.TryGetValue(V(r, "documentVersionID") ?? "", out data)) throw new PortalFault("No document version with id " + V(r, "documentVersionID"));
                return Convert.ToBase64String(data);
            };
            actions["CheckoutDocument"] = r =>
            {
                string user = UserOf(r);
                XElement doc = RequireDocument(V(r, "documentID"));
                string holder = V(doc, "CheckedoutUserID");
                if (!string.IsNullOrEmpty(holder) && holder != user) throw new PortalFault("The document is checked out by another user");
                Set(doc, "CheckedoutUserID", user);
                Set(doc, "CheckedoutType", V(r, "checkoutType"));
                Set(doc, "CheckedoutDate", DateTime.Now.ToString("s", CultureInfo.InvariantCulture));
                Set(doc, "CheckedoutUntil", V(r, "checkedoutUntil"));
                return null;
            };
            actions["UndocheckoutDocument"] = r =>
            {
                string user = UserOf(r);
                XElement doc = RequireDocument(V(r, "documentID"));
                if (V(doc, "CheckedoutUserID") != user) throw new PortalFault("The document is not checked out by this user");
                foreach (string n in new[] { "CheckedoutUserID", "CheckedoutType", "CheckedoutDate", "CheckedoutUntil" })
                    if (doc.Element(n) != null) doc.Element(n).Remove();
                return null;
            };

            // ProfileService
            actions["GetProfileDefinition"] = r => { UserOf(r); return Copy(Find(profileDefinitions, "ProfileDefinitionID", V(r, "profileDefinitionID")), "ProfileDefinition"); };
            actions["GetProfileDefinitionByName"] = r => { UserOf(r); return Copy(Find(profileDefinitions, "Name", V(r, "profileDefinitionName")), "ProfileDefinition"); };
            actions["GetProfileValueDefinitions"] = r =>
            {
                UserOf(r);
                return profileValueDefinitions.Where(v => V(v, "ProfileDefinitionID") == V(r, "profileDefinitionID")).Select(v => Copy(v, "ProfileValueDefinition"));
            };
            actions["GetProfileFieldValuesByReferenceIDForProfileDefinition"] = r =>
            {
                UserOf(r);
                List<XElement> pairs = new List<XElement>();
                foreach (XElement definition in profileValueDefinitions.Where(d => V(d, "ProfileDefinitionID") == V(r, "profileDefinitionID")))
                    foreach (XElement value in profileValues.Where(v => V(v, "ProfileValueDefinitionID") == V(definition, "ProfileValueDefinitionID")
                        && V(v, "ReferenceID") == V(r, "referenceID") && V(v, "ReferenceTypeID") == V(r, "referenceTypeID")))
                        pairs.Add(new XElement("ProfileKeyValuePair", new XElement("Key", V(definition, "Name")),
                            new XElement("KeyID", V(definition, "ProfileValueDefinitionID")),
                            new XElement("string", V(value, "Value"))));
                return pairs;
            };
        }

        private object Login(string email, string password)
        {
            string stored;
            if (email == null || !passwords.TryGetValue(email, out stored) || stored != password)
                throw new PortalFault("Invalid email or password");
            string session = Guid.NewGuid().ToString();
            sessions[session] = V(FindUser("PrimaryEmail", email), "UserID");
            return session;
        }

        private object AddTask(XElement r)
        {
            UserOf(r);
            XElement task = Copy(Child(r, "task"), "Task");
            List<XElement> list = new List<XElement>();
            XElement given = Child(r, "assignments");
            foreach (XElement a in given == null ? new XElement[0] : given.Elements().ToArray())
            {
                if (!AssigneeExists(a))
                    throw new PortalFault("Unknown assignee " + (V(a, "ReferenceName") ?? V(a, "ReferenceID")));
                list.Add(Copy(a, "TaskAssignment"));
            }
            string id = SetId(task, "TaskID", "T", tasks);
            Set(task, "IsCompleted", "false");
            foreach (XElement a in list) { Set(a, "TaskID", id); SetId(a, "TaskAssignmentID", "TA", null); }
            assignments[id] = list;
            return id;
        }

        private object CompleteTask(XElement r, string completedBy)
        {
            XElement task = RequireTask(V(r, "taskID"));
            if (V(task, "IsCompleted") == "true") throw new PortalFault("The task is already completed");
            Set(task, "IsCompleted", "true");
            Set(task, "CompletedBy", completedBy);
            Set(task, "CompletedOn", DateTime.Now.ToString("s", CultureInfo.InvariantCulture));
            return null;
        }

        private bool AssigneeExists(XElement a)
        {
            string type = V(a, "ReferenceType"), id = V(a, "ReferenceID"), name = V(a, "ReferenceName");
            switch (type)
            {
                case "User": return FindUser("UserID", id) != null || FindUser("PrimaryEmail", name) != null;
                case "Group": return Find(groups, "GroupID", id) != null || Find(groups, "GroupName", name) != null;
                case "Permission": return Find(permissions, "PermissionID", id) != null || Find(permissions, "Name", name) != null;
                default: return false;
            }
        }

        private bool IsAssigned(XElement task, XElement user)
        {
            List<XElement> list;
            if (!assignments.TryGetValue(V(task, "TaskID"), out list)) return false;
            string userId = V(user, "UserID");
            List<string> userGroupNames = Groups(userId);
            foreach (XElement a in list)
            {
                string id = V(a, "ReferenceID"), name = V(a, "ReferenceName");
                switch (V(a, "ReferenceType"))
                {
                    case "User":
                        if (id == userId || string.Equals(name, V(user, "PrimaryEmail"), StringComparison.OrdinalIgnoreCase)) return true;
                        break;
                    case "Group":
                        XElement g = Find(groups, "GroupID", id) ?? Find(groups, "GroupName", name);
                        if (g != null && userGroupNames.Contains(V(g, "GroupName"), StringComparer.OrdinalIgnoreCase)) return true;
                        break;
                    case "Permission":
                        XElement p = Find(permissions, "PermissionID", id) ?? Find(permissions, "Name", name);
                        if (p != null && HasPermission(userId, V(p, "Name"))) return true;
                        break;
                }
            }
            return false;
        }

        private string AddVersion(XElement doc, string user, string notes, byte[] data, int release, int major, int minor)
        {
            XElement version = new XElement("DocumentVersion", new XElement("DocumentVersionID", NewId("V")),
                new XElement("DocumentID", V(doc, "DocumentID")), new XElement("Notes", notes),
                new XElement("ReleaseVersion", release), new XElement("MajorVersion", major), new XElement("MinorVersion", minor),
                new XElement("PostedOn", DateTime.Now.ToString("s", CultureInfo.InvariantCulture)), new XElement("PostedByUser", user),
                new XElement("Compressed", "false"), new XElement("DocumentSizeBeforeCompression", data.Length), new XElement("DocumentSizeAfterCompression", data.Length));
            versions.Add(version);
            versionData[V(version, "DocumentVersionID")] = data;
            Set(doc, "LastDocumentVersionID", V(version, "DocumentVersionID"));
            Set(doc, "LastReleaseVersion", release.ToString());
            Set(doc, "LastMajorVersion", major.ToString());
            Set(doc, "LastMinorVersion", minor.ToString());
            Set(doc, "LastVersionNotes", notes);
            return V(version, "DocumentVersionID");
        }

        private XElement LatestVersion(string documentID)
        {
            return versions.LastOrDefault(v => V(v, "DocumentID") == documentID);
        }
        #endregion

        #region store helpers
        private string StoreUserFrom(XElement user, string password)
        {
            if (string.IsNullOrEmpty(V(user, "PrimaryEmail"))) throw new PortalFault("A user needs a primary email");
            return StoreUser(Copy(user, "UserInfo"), password);
        }

        private string StoreUser(XElement user, string password)
        {
            if (FindUser("PrimaryEmail", V(user, "PrimaryEmail")) != null) throw new PortalFault("A user with this email already exists");
            if (string.IsNullOrEmpty(V(user, "UserID"))) Set(user, "UserID", NewId("U"));
            users.Add(user);
            passwords[V(user, "PrimaryEmail")] = password;
            return V(user, "UserID");
        }

        private string AddGroup(string name)
        {
            if (Find(groups, "GroupName", name) != null) throw new PortalFault("A group with this name already exists");
            string id = NewId("G");
            groups.Add(new XElement("Group", new XElement("GroupID", id), new XElement("GroupName", name)));
            return id;
        }

        private string AddPermission(string name, string description)
        {
            if (Find(permissions, "Name", name) != null) throw new PortalFault("A permission with this name already exists");
            string id = NewId("P");
            permissions.Add(new XElement("Permission", new XElement("PermissionID", id), new XElement("Name", name), new XElement("Description", description)));
            return id;
        }

        private XElement FullUser(XElement info)
        {
            if (info == null) return null;
            XElement user = Copy(info, "User");
            string id = V(info, "UserID");
            List<string> all = new List<string>();
            foreach (string g in Groups(id))
            {
                List<string> gp;
                if (groupPermissions.TryGetValue(g, out gp)) all.AddRange(gp.Where(p => !all.Contains(p)));
            }
            user.Add(new XElement("Permissions", Strings(all)));
            return user;
        }

        private bool HasPermission(string userId, string permission)
        {
            foreach (string g in Groups(userId))
            {
                List<string> gp;
                if (groupPermissions.TryGetValue(g, out gp) && gp.Contains(permission)) return true;
            }
            return false;
        }

        private void RequirePermission(string userId, string permission)
        {
            if (!HasPermission(userId, permission)) throw new PortalFault("The user does not have the permission " + permission);
        }

        private void RequirePermissionExists(string name)
        {
            if (Find(permissions, "Name", name) == null) throw new PortalFault("No permission named " + name);
        }

        private void RequireGroup(string name)
        {
            if (Find(groups, "GroupName", name) == null) throw new PortalFault("No group named " + name);
        }

        private string RequireUser(string id)
        {
            if (FindUser("UserID", id) == null) throw new PortalFault("No user with id " + id);
            return id;
        }

        private XElement RequireTask(string id)
        {
            XElement t = Find(tasks, "TaskID", id);
            if (t == null) throw new PortalFault("No task with id " + id);
            return t;
        }

        private XElement RequireDocument(string id)
        {
            XElement d = Find(documents, "DocumentID", id);
            if (d == null) throw new PortalFault("No document with id " + id);
            return d;
        }

        private List<string> Groups(string userId)
        {
            List<string> list;
            return userId != null && userGroups.TryGetValue(userId, out list) ? list : new List<string>();
        }

        private static List<string> ListFor(Dictionary<string, List<string>> map, string key)
        {
            List<string> list;
            if (!map.TryGetValue(key, out list)) map[key] = list = new List<string>();
            return list;
        }

        /// <summary>The user id of the request's session; an unknown session is refused.</summary>
        private string UserOf(XElement request)
        {
            string user;
            if (!sessions.TryGetValue(V(request, "sessionID") ?? V(request, "sessionId") ?? "", out user))
                throw new PortalFault("Invalid session");
            return user;
        }

        private XElement FindUser(string field, string value)
        {
            return Find(users, field, value);
        }

        private static XElement Find(IEnumerable<XElement> list, string field, string value)
        {
            return value == null ? null : list.FirstOrDefault(e => string.Equals(V(e, field), value, StringComparison.OrdinalIgnoreCase));
        }

        private string SetId(XElement e, string field, string prefix, List<XElement> addTo)
        {
            string id = NewId(prefix);
            Set(e, field, id);
            if (addTo != null) addTo.Add(e);
            return id;
        }

        private string NewId(string prefix)
        {
            return prefix + (nextId++).ToString(CultureInfo.InvariantCulture);
        }

        private static void Set(XElement e, string field, string value)
        {
            XElement f = e.Element(field);
            if (f == null) e.Add(new XElement(field, value));
            else f.Value = value ?? "";
        }

        private static string V(XElement e, string name)
        {
            XElement c = e == null ? null : e.Element(name);
            return c == null || c.Attributes().Any(a => a.Name.LocalName == "nil" && a.Value == "true") ? null : c.Value;
        }

        private static XElement Child(XElement e, string name)
        {
            return e.Element(name);
        }

        private static int Int(string s)
        {
            return string.IsNullOrEmpty(s) ? 0 : int.Parse(s, CultureInfo.InvariantCulture);
        }

        private static XElement Copy(XElement e, string name)
        {
            return e == null ? null : new XElement(name, e.Elements().Select(c => new XElement(c)));
        }

        private static IEnumerable<XElement> Strings(IEnumerable<string> values)
        {
            return values.Select(v => new XElement("string", v)).ToArray();
        }
        #endregion

        #region HTTP and SOAP
        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception) { }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string body;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
            // Only the first element inside the Body names the action; the request path and the
            // SOAPAction header are ignored, whereas an ASP.NET .asmx service routes on the
            // SOAPAction header by default.
            XElement call = StripNamespaces(XDocument.Parse(body).Root.Element(Env + "Body").Elements().First());
            string action = call.Name.LocalName;
            XElement answer;
            int status = 200;
            try
            {
                Func<XElement, object> handler;
                if (!actions.TryGetValue(action, out handler)) throw new PortalFault("The stand-in does not answer " + action);
                object result;
                lock (sync) result = handler(call);
                XElement response = new XElement(Ns + (action + "Response"));
                if (result != null) response.Add(Qualify(ResultElement(action + "Result", result)));
                answer = response;
            }
            catch (PortalFault fault)
            {
                status = 500;
                answer = new XElement(Env + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", fault.Message), new XElement("detail"));
            }
            XDocument envelope = new XDocument(new XDeclaration("1.0", "utf-8", null),
                new XElement(Env + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Env.NamespaceName), new XElement(Env + "Body", answer)));
            byte[] bytes = Encoding.UTF8.GetBytes(envelope.Declaration + envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }

        private static XElement ResultElement(string name, object result)
        {
            if (result is XElement) return new XElement(name, ((XElement)result).Elements());
            if (result is bool) return new XElement(name, (bool)result ? "true" : "false");
            if (result is IEnumerable<XElement>) return new XElement(name, ((IEnumerable<XElement>)result).ToArray());
            return new XElement(name, Convert.ToString(result, CultureInfo.InvariantCulture));
        }

        private static XElement Qualify(XElement e)
        {
            return new XElement(Ns + e.Name.LocalName, e.Attributes().Where(a => !a.IsNamespaceDeclaration),
                e.Nodes().Select(n => n is XElement ? (object)Qualify((XElement)n) : n));
        }

        private static XElement StripNamespaces(XElement e)
        {
            return new XElement(e.Name.LocalName, e.Attributes().Where(a => !a.IsNamespaceDeclaration && a.Name.Namespace == XNamespace.None),
                e.Attributes().Where(a => a.Name.LocalName == "nil").Select(a => new XAttribute("nil", a.Value)),
                e.Nodes().Select(n => n is XElement ? (object)StripNamespaces((XElement)n) : n));
        }
        #endregion
    }

    /// <summary>A refusal the portal sends back as a SOAP fault.</summary>
    public class PortalFault : Exception
    {
        public PortalFault(string message) : base(message) { }
    }
}
