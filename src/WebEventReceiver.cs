/*
 * Copies the root web's system and site master pages onto each newly provisioned web, so new webs
 * match the site collection.
 */
using Microsoft.SharePoint;
using System.Security.Permissions;


namespace BrisaVo
{
    public class WebEventReceiver : SPWebEventReceiver
    {
        public override void WebProvisioned(SPWebEventProperties properties)
        {
            base.WebProvisioned(properties);

            SPWeb web = properties.Web;
            SPWeb rootWeb = web.Site.RootWeb;
            web.MasterUrl = rootWeb.MasterUrl;
            web.CustomMasterUrl = rootWeb.CustomMasterUrl;
            web.Update();
        }
    }
}
