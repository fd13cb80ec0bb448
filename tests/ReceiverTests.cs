/*
 * Checks both receivers against the in-memory stub. Activation and then deactivation must set both
 * master URLs of every web to BrisaVo.master and then v4.master. A provisioned web must copy the
 * root web's pair.
 */
using BrisaVo;
using Microsoft.SharePoint;
using Xunit;

public class ReceiverTests
{
    /// <summary>
    /// xUnit makes a new instance per test, so each test starts from this site; the first web is
    /// RootWeb and holds the pair to copy.
    /// </summary>
    readonly SPSite site = new SPSite { ServerRelativeUrl = "/sites/brisa",
        AllWebs = { new SPWeb { MasterUrl = "/a.master", CustomMasterUrl = "/b.master" }, new SPWeb() } };

    void AssertEveryWeb(string url) => Assert.All(site.AllWebs, w => Assert.Equal(new[] { url, url }, new[] { w.MasterUrl, w.CustomMasterUrl }));

    [Fact]
    public void FeatureSetsEveryWebsMasterPageThenV4()
    {
        var feature = new SPFeatureReceiverProperties { Feature = new SPFeature { Parent = site } };
        new SiteFeatureReceiver().FeatureActivated(feature);
        AssertEveryWeb("/sites/brisa/_catalogs/masterpage/BrisaVo.master");
        new SiteFeatureReceiver().FeatureDeactivating(feature);
        AssertEveryWeb("/sites/brisa/_catalogs/masterpage/v4.master");
    }

    [Fact]
    public void ProvisionedWebCopiesRootWebsMasterPages()
    {
        var web = new SPWeb { Site = site };
        new WebEventReceiver().WebProvisioned(new SPWebEventProperties { Web = web });
        Assert.Equal(new[] { "/a.master", "/b.master" }, new[] { web.MasterUrl, web.CustomMasterUrl });
    }
}
