// Stand-in for a CMIS repository server: hosts the Navigation Service over one repository read from a text file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using WcfCmisWSTests.CmisServices;

namespace CmisServer {
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class Repository : NavigationServicePort {
        class Entry { public string kind, id, parent, name; }

        string repositoryId;
        List<Entry> entries = new List<Entry>();

        public Repository(string file) {
            repositoryId = Path.GetFileNameWithoutExtension(file);
            foreach (string line in File.ReadAllLines(file)) {
                string[] f = line.Split(new[] { ' ' }, 4);
                if (f.Length == 4) {
                    entries.Add(new Entry { kind = f[0], id = f[1], parent = f[2], name = f[3] });
                }
            }
        }

        public static ServiceHost open(string address, string file) {
            ServiceHost host = new ServiceHost(new Repository(file), new Uri(address));
            host.AddServiceEndpoint(typeof(NavigationServicePort), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        static void Main(string[] args) {
            open(args[0], args[1]);
            Console.WriteLine("Serving " + args[1] + " at " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        Entry find(string repository, string id) {
            if (repository != repositoryId) {
                throw new FaultException("Unknown repository: " + repository);
            }
            Entry entry = entries.Find(e => e.id == id);
            if (entry == null && id != null) {
                throw new FaultException("Object not found: " + id);
            }
            return entry;
        }

        static cmisObjectType toObject(Entry entry) {
            // Every object carries only these three properties and the request's filter is
            // ignored, whereas a CMIS repository returns the properties the filter selects; any
            // kind other than folder, checkedout included, is reported as cmis:document.
            return new cmisObjectType { properties = new cmisPropertiesType { Items = new cmisProperty[] {
                new cmisPropertyId { propertyDefinitionId = "cmis:objectId", value = new[] { entry.id } },
                new cmisPropertyId { propertyDefinitionId = "cmis:baseTypeId", value = new[] { entry.kind == "folder" ? "cmis:folder" : "cmis:document" } },
                new cmisPropertyString { propertyDefinitionId = "cmis:name", value = new[] { entry.name } } } } };
        }

        static cmisObjectInFolderType inFolder(Entry entry, bool? includePathSegments) {
            return new cmisObjectInFolderType { @object = toObject(entry), pathSegment = includePathSegments == true ? entry.name : null };
        }

        static Entry[] page(IEnumerable<Entry> all, string maxItems, string skipCount, out bool hasMoreItems) {
            int skip = int.Parse(skipCount ?? "0"), max = maxItems == null ? int.MaxValue : int.Parse(maxItems);
            hasMoreItems = all.Count() - skip > max;
            return all.Skip(skip).Take(max).ToArray();
        }

        IEnumerable<Entry> children(Entry folder) {
            return entries.Where(e => e.parent == folder.id);
        }

        cmisObjectInFolderContainerType[] tree(Entry folder, int depth, bool foldersOnly, bool? includePathSegments) {
            // Depth 0 gives null here, while CMIS requires an invalidArgument error for it; -1
            // keeps decreasing, never reaches 0, and so walks every level.
            if (depth == 0) {
                return null;
            }
            return children(folder).Where(e => e.kind == "folder" || !foldersOnly).Select(e => new cmisObjectInFolderContainerType {
                objectInFolder = inFolder(e, includePathSegments), children = tree(e, depth - 1, foldersOnly, includePathSegments) }).ToArray();
        }

        public getDescendantsResponse getDescendants(getDescendantsRequest request) {
            Entry folder = find(request.repositoryId, request.folderId);
            return new getDescendantsResponse { objects = tree(folder, int.Parse(request.depth ?? "2"), false, request.includePathSegments) };
        }

        public getFolderTreeResponse getFolderTree(getFolderTreeRequest request) {
            Entry folder = find(request.repositoryId, request.folderId);
            return new getFolderTreeResponse { objects = tree(folder, int.Parse(request.depth ?? "2"), true, request.includePathSegments) };
        }

        /// <summary>
        /// orderBy, includeAllowableActions, includeRelationships and renditionFilter are ignored,
        /// so children come in file order with none of those extras.
        /// </summary>
        public getChildrenResponse getChildren(getChildrenRequest request) {
            cmisObjectInFolderListType list = new cmisObjectInFolderListType();
            Entry[] items = page(children(find(request.repositoryId, request.folderId)), request.maxItems, request.skipCount, out list.hasMoreItems);
            list.objects = items.Select(e => inFolder(e, request.includePathSegments)).ToArray();
            return new getChildrenResponse { objects = list };
        }

        public getFolderParentResponse getFolderParent(getFolderParentRequest request) {
            Entry folder = find(request.repositoryId, request.folderId);
            if (folder.parent == "-") {
                throw new FaultException("The root folder has no parent");
            }
            return new getFolderParentResponse { @object = toObject(find(request.repositoryId, folder.parent)) };
        }

        public getObjectParentsResponse getObjectParents(getObjectParentsRequest request) {
            Entry entry = find(request.repositoryId, request.objectId);
            return new getObjectParentsResponse { parents = entries.Where(e => e.id == entry.parent).Select(e => new cmisObjectParentsType {
                @object = toObject(e), relativePathSegment = request.includeRelativePathSegment == true ? entry.name : null }).ToArray() };
        }

        public getCheckedOutDocsResponse getCheckedOutDocs(getCheckedOutDocsRequest request) {
            Entry folder = find(request.repositoryId, request.folderId);
            cmisObjectListType list = new cmisObjectListType();
            Entry[] items = page(entries.Where(e => e.kind == "checkedout" && (folder == null || e.parent == folder.id)), request.maxItems, request.skipCount, out list.hasMoreItems);
            list.objects = items.Select(toObject).ToArray();
            return new getCheckedOutDocsResponse { objects = list };
        }
    }
}
