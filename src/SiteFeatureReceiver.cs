/*
 * Applies a master page to every web in a site collection: activation sets the deployed page and
 * deactivation sets the v4 page. Both callbacks take the site collection as the feature's parent
 * and pass a file name to one helper, which builds the page's gallery URL.
 */
using Microsoft.SharePoint;
using Microsoft.SharePoint.Utilities;
using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;

namespace BrisaVo
{
    [Guid("d36c65b3-4be1-48f3-9399-2185ea9da2ca")]
    public partial class SiteFeatureReceiver : SPFeatureReceiver
    {
        public override void FeatureActivated(SPFeatureReceiverProperties properties)
        {
            SPSite site = properties.Feature.Parent as SPSite;
            SetMasterPage(site,NAME_DEPLOYED_MASTER_PAGE);
        }
        public override void FeatureDeactivating(SPFeatureReceiverProperties properties)
        {
            SPSite site = properties.Feature.Parent as SPSite;
            SetMasterPage(site, NAME_V4_MASTER_PAGE);            
        }
        private void SetMasterPage(SPSite siteCollection,string masterPageName) {
            SPList masterPageGallery = siteCollection.GetCatalog(SPListTemplateType.MasterPageCatalog);
            // The URL points into the site collection's master page gallery, so one value serves
            // every web in it.
            string masterPageUrl = SPUrlUtility.CombineUrl(masterPageGallery.RootFolder.ServerRelativeUrl, masterPageName);
            foreach (SPWeb w in siteCollection.AllWebs)
            {
                try
                {
                    w.MasterUrl = masterPageUrl;
                    w.CustomMasterUrl = masterPageUrl;
                    w.Update();
                }
                finally
                {
                    // AllWebs opens a new SPWeb on each pass, so it is disposed even when Update
                    // throws.
                    w.Dispose();
                }
            }
        }
    }
}
