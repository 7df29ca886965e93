/*
 * Lists the children of one folder through the navigation client and prints each child's name and
 * object id; args[0] is the repository id and args[1] the folder id.
 */
using System;
using System.Linq;
using WcfCmisWSTests.CmisServices;

class Program {
    static string value(cmisObjectType o, string id) {
        cmisProperty p = o.properties.Items.Single(x => x.propertyDefinitionId == id);
        return (p is cmisPropertyId ? ((cmisPropertyId)p).value : ((cmisPropertyString)p).value)[0];
    }

    static void Main(string[] args) {
        NavigationServicePortClient client = new NavigationServicePortClient("navigation");
        // A folder with no children can come back with a null array, hence the empty fallback.
        foreach (cmisObjectInFolderType child in client.getChildren(args[0], args[1], null, null, null, null, null, null, null, null, null).objects ?? new cmisObjectInFolderType[0]) {
            Console.WriteLine(value(child.@object, "cmis:name") + " " + value(child.@object, "cmis:objectId"));
        }
    }
}
