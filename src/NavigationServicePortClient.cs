namespace WcfCmisWSTests.CmisServices {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class NavigationServicePortClient : System.ServiceModel.ClientBase<NavigationServicePort>, NavigationServicePort {
        public NavigationServicePortClient() {
        }
        
        public NavigationServicePortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public NavigationServicePortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NavigationServicePortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NavigationServicePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDescendantsResponse NavigationServicePort.getDescendants(getDescendantsRequest request) {
            return base.Channel.getDescendants(request);
        }

        public cmisObjectInFolderContainerType[] getDescendants(string repositoryId,
                                                                string folderId,
                                                                string depth,
                                                                string filter,
                                                                bool? includeAllowableActions,
                                                                enumIncludeRelationships? includeRelationships,
                                                                string renditionFilter,
                                                                bool? includePathSegments,
                                                                cmisExtensionType extension) {
            getDescendantsRequest inValue = new getDescendantsRequest();
            inValue.repositoryId = repositoryId;
            inValue.folderId = folderId;
            inValue.depth = depth;
            inValue.filter = filter;
            inValue.includeAllowableActions = includeAllowableActions;
            inValue.includeRelationships = includeRelationships;
            inValue.renditionFilter = renditionFilter;
            inValue.includePathSegments = includePathSegments;
            inValue.extension = extension;
            getDescendantsResponse retVal = ((WcfCmisWSTests.CmisServices.NavigationServicePort)(this)).getDescendants(inValue);
            return retVal.objects;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getChildrenResponse NavigationServicePort.getChildren(getChildrenRequest request) {
            return base.Channel.getChildren(request);
        }

        public cmisObjectInFolderListType getChildren(string repositoryId,
                                                      string folderId,
                                                      string filter,
                                                      string orderBy,
                                                      bool? includeAllowableActions,
                                                      enumIncludeRelationships? includeRelationships,
                                                      string renditionFilter,
                                                      bool? includePathSegments,
                                                      string maxItems,
                                                      string skipCount,
                                                      cmisExtensionType extension) {
            getChildrenRequest inValue = new getChildrenRequest();
            inValue.repositoryId = repositoryId;
            inValue.folderId = folderId;
            inValue.filter = filter;
            inValue.orderBy = orderBy;
            inValue.includeAllowableActions = includeAllowableActions;
            inValue.includeRelationships = includeRelationships;
            inValue.renditionFilter = renditionFilter;
            inValue.includePathSegments = includePathSegments;
            inValue.maxItems = maxItems;
            inValue.skipCount = skipCount;
            inValue.extension = extension;
            getChildrenResponse retVal = ((WcfCmisWSTests.CmisServices.NavigationServicePort)(this)).getChildren(inValue);
            return retVal.objects;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFolderParentResponse NavigationServicePort.getFolderParent(getFolderParentRequest request) {
            return base.Channel.getFolderParent(request);
        }

        public cmisObjectType getFolderParent(string repositoryId, string folderId, string filter, cmisExtensionType extension) {
            getFolderParentRequest inValue = new getFolderParentRequest();
            inValue.repositoryId = repositoryId;
            inValue.folderId = folderId;
            inValue.filter = filter;
            inValue.extension = extension;
            getFolderParentResponse retVal = ((WcfCmisWSTests.CmisServices.NavigationServicePort)(this)).getFolderParent(inValue);
            return retVal.@object;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFolderTreeResponse NavigationServicePort.getFolderTree(getFolderTreeRequest request) {
            return base.Channel.getFolderTree(request);
        }

        public cmisObjectInFolderContainerType[] getFolderTree(string repositoryId,
                                                               string folderId,
                                                               string depth,
                                                               string filter,
                                                               bool? includeAllowableActions,
                                                               enumIncludeRelationships? includeRelationships,
                                                               string renditionFilter,
                                                               bool? includePathSegments,
                                                               cmisExtensionType extension) {
            getFolderTreeRequest inValue = new getFolderTreeRequest();
            inValue.repositoryId = repositoryId;
            inValue.folderId = folderId;
            inValue.depth = depth;
            inValue.filter = filter;
            inValue.includeAllowableActions = includeAllowableActions;
            inValue.includeRelationships = includeRelationships;
            inValue.renditionFilter = renditionFilter;
            inValue.includePathSegments = includePathSegments;
            inValue.extension = extension;
            getFolderTreeResponse retVal = ((WcfCmisWSTests.CmisServices.NavigationServicePort)(this)).getFolderTree(inValue);
            return retVal.objects;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getObjectParentsResponse NavigationServicePort.getObjectParents(getObjectParentsRequest request) {
            return base.Channel.getObjectParents(request);
        }

        public cmisObjectParentsType[] getObjectParents(string repositoryId,
                                                        string objectId,
                                                        string filter,
                                                        bool? includeAllowableActions,
                                                        enumIncludeRelationships? includeRelationships,
                                                        string renditionFilter,
                                                        bool? includeRelativePathSegment,
                                                        cmisExtensionType extension) {
            getObjectParentsRequest inValue = new getObjectParentsRequest();
            inValue.repositoryId = repositoryId;
            inValue.objectId = objectId;
            inValue.filter = filter;
            inValue.includeAllowableActions = includeAllowableActions;
            inValue.includeRelationships = includeRelationships;
            inValue.renditionFilter = renditionFilter;
            inValue.includeRelativePathSegment = includeRelativePathSegment;
            inValue.extension = extension;
            getObjectParentsResponse retVal = ((WcfCmisWSTests.CmisServices.NavigationServicePort)(this)).getObjectParents(inValue);
            return retVal.parents;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCheckedOutDocsResponse NavigationServicePort.getCheckedOutDocs(getCheckedOutDocsRequest request) {
            return base.Channel.getCheckedOutDocs(request);
        }

        public cmisObjectListType getCheckedOutDocs(string repositoryId,
                                                    string folderId,
                                                    string filter,
                                                    string orderBy,
                                                    bool? includeAllowableActions,
                                                    enumIncludeRelationships? includeRelationships,
                                                    string renditionFilter,
                                                    string maxItems,
                                                    string skipCount,
                                                    cmisExtensionType extension) {
            getCheckedOutDocsRequest inValue = new getCheckedOutDocsRequest();
            inValue.repositoryId = repositoryId;
            inValue.folderId = folderId;
            inValue.filter = filter;
            inValue.orderBy = orderBy;
            inValue.includeAllowableActions = includeAllowableActions;
            inValue.includeRelationships = includeRelationships;
            inValue.renditionFilter = renditionFilter;
            inValue.maxItems = maxItems;
            inValue.skipCount = skipCount;
            inValue.extension = extension;
            getCheckedOutDocsResponse retVal = ((WcfCmisWSTests.CmisServices.NavigationServicePort)(this)).getCheckedOutDocs(inValue);
            return retVal.objects;
        }
    }
}
