/*
 * Declares the wire format of a CMIS Navigation Service, which the Repository server implements
 * and the callers use: a service contract with six operations, one request and one response
 * message contract for each, and the object and property types they carry. Every operation uses
 * XmlSerializerFormat, so the XML attributes on fields decide element names and nesting. Each
 * MessageBodyMember Order fixes where a field sits inside the wrapper element named by its
 * contract. Responses nest as lists or trees of folder entries, and each entry holds an object
 * whose properties are typed by their XML element name.
 */
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace WcfCmisWSTests.CmisServices {
    /// <summary>
    /// Messaging is the namespace of the service contract; Core is put on the object, property and
    /// enum types through XmlType.
    /// </summary>
    static class Cmis {
        public const string Messaging = "http://docs.oasis-open.org/ns/cmis/messaging/200908/";
        public const string Core = "http://docs.oasis-open.org/ns/cmis/core/200908/";
    }

    [ServiceContract(Namespace = Cmis.Messaging)]
    public interface NavigationServicePort {
        /// <summary>
        /// XmlSerializerFormat hands message bodies to XmlSerializer, so the XmlElement,
        /// XmlAttribute and XmlAnyElement attributes below take effect; the default
        /// DataContractSerializer would ignore them.
        /// </summary>
        [OperationContract, XmlSerializerFormat]
        getDescendantsResponse getDescendants(getDescendantsRequest request);

        [OperationContract, XmlSerializerFormat]
        getChildrenResponse getChildren(getChildrenRequest request);

        [OperationContract, XmlSerializerFormat]
        getFolderParentResponse getFolderParent(getFolderParentRequest request);

        [OperationContract, XmlSerializerFormat]
        getFolderTreeResponse getFolderTree(getFolderTreeRequest request);

        [OperationContract, XmlSerializerFormat]
        getObjectParentsResponse getObjectParents(getObjectParentsRequest request);

        [OperationContract, XmlSerializerFormat]
        getCheckedOutDocsResponse getCheckedOutDocs(getCheckedOutDocsRequest request);
    }

    [MessageContract(WrapperName = "getDescendants")]
    public class getDescendantsRequest {
        /// <summary>
        /// The Order values set the element sequence inside the wrapper, so renumbering or
        /// reordering fields changes the XML both sides must agree on.
        /// </summary>
        [MessageBodyMember(Order = 0)] public string repositoryId;
        [MessageBodyMember(Order = 1)] public string folderId;
        /// <summary>
        /// depth travels as a string; Repository parses it with int.Parse, uses "2" when it is
        /// null, and treats -1 as unlimited.
        /// </summary>
        [MessageBodyMember(Order = 2)] public string depth;
        [MessageBodyMember(Order = 3)] public string filter;
        /// <summary>
        /// Optional flags are nullable so that an absent value stays distinguishable from false.
        /// </summary>
        [MessageBodyMember(Order = 4)] public bool? includeAllowableActions;
        [MessageBodyMember(Order = 5)] public enumIncludeRelationships? includeRelationships;
        [MessageBodyMember(Order = 6)] public string renditionFilter;
        [MessageBodyMember(Order = 7)] public bool? includePathSegments;
        [MessageBodyMember(Order = 8)] public cmisExtensionType extension;
    }

    [MessageContract(WrapperName = "getDescendantsResponse")]
    public class getDescendantsResponse {
        /// <summary>
        /// XmlElement on an array writes each item as a repeated sibling "objects" element with no
        /// wrapper, so a reply with no items reads back as a null array rather than an empty one.
        /// </summary>
        [MessageBodyMember(Order = 0), XmlElement("objects")] public cmisObjectInFolderContainerType[] objects;
    }

    [MessageContract(WrapperName = "getChildren")]
    public class getChildrenRequest {
        [MessageBodyMember(Order = 0)] public string repositoryId;
        [MessageBodyMember(Order = 1)] public string folderId;
        [MessageBodyMember(Order = 2)] public string filter;
        [MessageBodyMember(Order = 3)] public string orderBy;
        [MessageBodyMember(Order = 4)] public bool? includeAllowableActions;
        [MessageBodyMember(Order = 5)] public enumIncludeRelationships? includeRelationships;
        [MessageBodyMember(Order = 6)] public string renditionFilter;
        [MessageBodyMember(Order = 7)] public bool? includePathSegments;
        /// <summary>
        /// maxItems and skipCount are strings too; Repository.page parses them, taking null as no
        /// limit and as zero skipped.
        /// </summary>
        [MessageBodyMember(Order = 8)] public string maxItems;
        [MessageBodyMember(Order = 9)] public string skipCount;
        [MessageBodyMember(Order = 10)] public cmisExtensionType extension;
    }

    [MessageContract(WrapperName = "getChildrenResponse")]
    public class getChildrenResponse {
        /// <summary>
        /// The response holds one list object whose own repeated "objects" elements carry the
        /// children, so the name appears at two nesting levels.
        /// </summary>
        [MessageBodyMember(Order = 0)] public cmisObjectInFolderListType objects;
    }

    [MessageContract(WrapperName = "getFolderParent")]
    public class getFolderParentRequest {
        [MessageBodyMember(Order = 0)] public string repositoryId;
        [MessageBodyMember(Order = 1)] public string folderId;
        [MessageBodyMember(Order = 2)] public string filter;
        [MessageBodyMember(Order = 3)] public cmisExtensionType extension;
    }

    [MessageContract(WrapperName = "getFolderParentResponse")]
    public class getFolderParentResponse {
        [MessageBodyMember(Order = 0)] public cmisObjectType @object;
    }

    [MessageContract(WrapperName = "getFolderTree")]
    public class getFolderTreeRequest {
        [MessageBodyMember(Order = 0)] public string repositoryId;
        [MessageBodyMember(Order = 1)] public string folderId;
        [MessageBodyMember(Order = 2)] public string depth;
        [MessageBodyMember(Order = 3)] public string filter;
        [MessageBodyMember(Order = 4)] public bool? includeAllowableActions;
        [MessageBodyMember(Order = 5)] public enumIncludeRelationships? includeRelationships;
        [MessageBodyMember(Order = 6)] public string renditionFilter;
        [MessageBodyMember(Order = 7)] public bool? includePathSegments;
        [MessageBodyMember(Order = 8)] public cmisExtensionType extension;
    }

    [MessageContract(WrapperName = "getFolderTreeResponse")]
    public class getFolderTreeResponse {
        [MessageBodyMember(Order = 0), XmlElement("objects")] public cmisObjectInFolderContainerType[] objects;
    }

    [MessageContract(WrapperName = "getObjectParents")]
    public class getObjectParentsRequest {
        [MessageBodyMember(Order = 0)] public string repositoryId;
        [MessageBodyMember(Order = 1)] public string objectId;
        [MessageBodyMember(Order = 2)] public string filter;
        [MessageBodyMember(Order = 3)] public bool? includeAllowableActions;
        [MessageBodyMember(Order = 4)] public enumIncludeRelationships? includeRelationships;
        [MessageBodyMember(Order = 5)] public string renditionFilter;
        /// <summary>
        /// This flag is singular, unlike includePathSegments on the other requests; Repository
        /// fills relativePathSegment from it with the child's own name.
        /// </summary>
        [MessageBodyMember(Order = 6)] public bool? includeRelativePathSegment;
        [MessageBodyMember(Order = 7)] public cmisExtensionType extension;
    }

    [MessageContract(WrapperName = "getObjectParentsResponse")]
    public class getObjectParentsResponse {
        [MessageBodyMember(Order = 0), XmlElement("parents")] public cmisObjectParentsType[] parents;
    }

    [MessageContract(WrapperName = "getCheckedOutDocs")]
    public class getCheckedOutDocsRequest {
        [MessageBodyMember(Order = 0)] public string repositoryId;
        [MessageBodyMember(Order = 1)] public string folderId;
        [MessageBodyMember(Order = 2)] public string filter;
        [MessageBodyMember(Order = 3)] public string orderBy;
        [MessageBodyMember(Order = 4)] public bool? includeAllowableActions;
        [MessageBodyMember(Order = 5)] public enumIncludeRelationships? includeRelationships;
        [MessageBodyMember(Order = 6)] public string renditionFilter;
        [MessageBodyMember(Order = 7)] public string maxItems;
        [MessageBodyMember(Order = 8)] public string skipCount;
        [MessageBodyMember(Order = 9)] public cmisExtensionType extension;
    }

    [MessageContract(WrapperName = "getCheckedOutDocsResponse")]
    public class getCheckedOutDocsResponse {
        [MessageBodyMember(Order = 0)] public cmisObjectListType objects;
    }

    /// <summary>
    /// Recursive tree node: children holds the next level and is null at a leaf or where the depth
    /// limit stopped the walk.
    /// </summary>
    public class cmisObjectInFolderContainerType {
        public cmisObjectInFolderType objectInFolder;
        [XmlElement("children")] public cmisObjectInFolderContainerType[] children;
    }

    public class cmisObjectInFolderType {
        public cmisObjectType @object;
        public string pathSegment;
    }

    public class cmisObjectInFolderListType {
        [XmlElement("objects")] public cmisObjectInFolderType[] objects;
        /// <summary>
        /// hasMoreItems is true when items remain beyond the page returned; Repository.page
        /// computes it.
        /// </summary>
        public bool hasMoreItems;
    }

    public class cmisObjectListType {
        [XmlElement("objects")] public cmisObjectType[] objects;
        public bool hasMoreItems;
    }

    public class cmisObjectParentsType {
        public cmisObjectType @object;
        public string relativePathSegment;
    }

    public class cmisExtensionType {
        /// <summary>
        /// XmlAnyElement gathers any child elements of the extension, whatever their names.
        /// </summary>
        [XmlAnyElement] public XmlElement[] Any;
    }

    [XmlType(Namespace = Cmis.Core)]
    public class cmisObjectType {
        public cmisPropertiesType properties;
    }

    [XmlType(Namespace = Cmis.Core)]
    public class cmisPropertiesType {
        /// <summary>
        /// The two XmlElement entries choose the concrete subclass from the element name:
        /// propertyId becomes cmisPropertyId and propertyString becomes cmisPropertyString, in
        /// document order in one array. A new property kind needs its own entry here, and the casts
        /// in Program.value and the tests assume only these two.
        /// </summary>
        [XmlElement("propertyId", typeof(cmisPropertyId)), XmlElement("propertyString", typeof(cmisPropertyString))]
        public cmisProperty[] Items;
    }

    [XmlType(Namespace = Cmis.Core)]
    public abstract class cmisProperty {
        [XmlAttribute] public string propertyDefinitionId;
    }

    [XmlType(Namespace = Cmis.Core)]
    public class cmisPropertyId : cmisProperty {
        /// <summary>
        /// Each value is a repeated "value" element, so a property can hold several; the callers
        /// shown read only value[0].
        /// </summary>
        [XmlElement("value")] public string[] value;
    }

    [XmlType(Namespace = Cmis.Core)]
    public class cmisPropertyString : cmisProperty {
        [XmlElement("value")] public string[] value;
    }

    /// <summary>
    /// Members serialize by their names exactly as written, in lower case.
    /// </summary>
    [XmlType(Namespace = Cmis.Core)]
    public enum enumIncludeRelationships { none, source, target, both }
}
