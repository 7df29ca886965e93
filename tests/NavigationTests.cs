/*
 * Runs the navigation operations end to end against an in-process Repository that serves repo.txt
 * at the address the client is configured for. The static fields start the host once, before any
 * test runs. Each test calls the client and compares names, path segments and paging flags against
 * the file's known tree.
 */
using System.Linq;
using System.ServiceModel;
using CmisServer;
using WcfCmisWSTests.CmisServices;
using Xunit;

public class NavigationTests {
    static NavigationServicePortClient client = new NavigationServicePortClient("navigation");
    /// <summary>
    /// Static initializers run in textual order, so client must come first; the repository id is
    /// the file name without extension, "repo".
    /// </summary>
    static ServiceHost host = Repository.open(client.Endpoint.Address.Uri.ToString(), "repo.txt");

    static string name(cmisObjectType o) {
        return ((cmisPropertyString)o.properties.Items.Single(p => p.propertyDefinitionId == "cmis:name")).value[0];
    }

    static string names(cmisObjectInFolderContainerType[] c) {
        // Renders a tree as name(children) recursively, with a null children array giving "()",
        // e.g. "A(B() two.txt()) one.txt()".
        return c == null ? "" : string.Join(" ", c.Select(x => name(x.objectInFolder.@object) + "(" + names(x.children) + ")"));
    }

    [Fact]
    public void getChildrenPagesAFolder() {
        // Root has two children: skip 0 and max 1 give 2 - 0 > 1, so hasMoreItems is true; skip 1
        // gives 2 - 1 > 1, which is false.
        cmisObjectInFolderListType first = client.getChildren("repo", "root", null, null, null, null, null, true, "1", "0", null);
        cmisObjectInFolderListType last = client.getChildren("repo", "root", null, null, null, null, null, false, "1", "1", null);
        Assert.Equal(new object[] { "A", "A", true, "one.txt", null, false }, new object[] { name(first.objects.Single().@object),
            first.objects[0].pathSegment, first.hasMoreItems, name(last.objects.Single().@object), last.objects[0].pathSegment, last.hasMoreItems });
    }

    [Fact]
    public void getDescendantsStopsAtDepth() {
        Assert.Equal("A(B() two.txt()) one.txt()", names(client.getDescendants("repo", "root", "2", null, null, null, null, null, null)));
    }

    [Fact]
    public void getFolderTreeHoldsAllFolderLevels() {
        Assert.Equal("A(B())", names(client.getFolderTree("repo", "root", "-1", null, null, null, null, null, null)));
    }

    [Fact]
    public void getFolderParentAnswersTheParentFolder() {
        Assert.Equal("A", name(client.getFolderParent("repo", "b", null, null)));
    }

    [Fact]
    public void getObjectParentsAnswersParentAndPathSegment() {
        cmisObjectParentsType parent = client.getObjectParents("repo", "d3", null, null, null, null, true, null).Single();
        Assert.Equal(new[] { "B", "three.txt" }, new[] { name(parent.@object), parent.relativePathSegment });
    }

    [Fact]
    public void getCheckedOutDocsListsAllOrThoseInAFolder() {
        // A null folderId passes find without a fault and yields a null folder, so every
        // checked-out document is listed.
        Assert.Equal(new[] { "one.txt", "two.txt" }, client.getCheckedOutDocs("repo", null, null, null, null, null, null, null, null, null).objects.Select(name));
        Assert.Equal("two.txt", name(client.getCheckedOutDocs("repo", "a", null, null, null, null, null, null, null, null).objects.Single()));
    }

    [Fact]
    public void unknownFolderAnswersAFault() {
        Assert.ThrowsAny<FaultException>(() => client.getChildren("repo", "missing", null, null, null, null, null, null, null, null, null));
    }
}
