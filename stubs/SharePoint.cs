// Stand-in for SharePoint: the members BrisaVo calls, webs held in memory.
using System.Collections.Generic;

namespace Microsoft.SharePoint
{
    public class SPFeatureReceiver
    {
        public virtual void FeatureActivated(SPFeatureReceiverProperties properties) { }
        public virtual void FeatureDeactivating(SPFeatureReceiverProperties properties) { }
    }
    public class SPFeatureReceiverProperties { public SPFeature Feature; }
    public class SPFeature { public object Parent; }
    public class SPWebEventReceiver { public virtual void WebProvisioned(SPWebEventProperties properties) { } }
    public class SPWebEventProperties { public SPWeb Web; }
    public enum SPListTemplateType { MasterPageCatalog }
    public class SPList { public SPFolder RootFolder = new SPFolder(); }
    public class SPFolder { public string ServerRelativeUrl; }
    public class SPSite
    {
        public string ServerRelativeUrl;
        public List<SPWeb> AllWebs = new List<SPWeb>();
        public SPWeb RootWeb => AllWebs[0];
        /// <summary>
        /// Ignores type, always giving the master page gallery; SharePoint returns the catalog
        /// asked for.
        /// </summary>
        public SPList GetCatalog(SPListTemplateType type) => new SPList { RootFolder = { ServerRelativeUrl = Utilities.SPUrlUtility.CombineUrl(ServerRelativeUrl, "_catalogs/masterpage") } };
    }
    public class SPWeb : System.IDisposable
    {
        public SPSite Site;
        public string MasterUrl, CustomMasterUrl;
        /// <summary>
        /// Does nothing; SharePoint's Update persists the web's changes.
        /// </summary>
        public void Update() { }
        public void Dispose() { }
    }
}
namespace Microsoft.SharePoint.Utilities
{
    public static class SPUrlUtility { public static string CombineUrl(string url, string path) => url.TrimEnd('/') + "/" + path.TrimStart('/'); }
}
