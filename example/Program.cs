// The start: plays SharePoint's part in the stand-in.
using System;
using BrisaVo;
using Microsoft.SharePoint;

// Builds an in-memory site from two arguments, its URL and a web count, then activates, provisions
// one extra web and deactivates, printing every web's two master URLs after each step.
var site = new SPSite { ServerRelativeUrl = args[0] };
for (int i = 0; i < int.Parse(args[1]); i++) site.AllWebs.Add(new SPWeb { Site = site });
var feature = new SPFeatureReceiverProperties { Feature = new SPFeature { Parent = site } };
Action<string> print = step => site.AllWebs.ForEach(w => Console.WriteLine($"{step} {w.MasterUrl} {w.CustomMasterUrl}"));
new SiteFeatureReceiver().FeatureActivated(feature);
print("activated");
// Added to AllWebs first, so the following prints list it with the rest.
var web = new SPWeb { Site = site };
site.AllWebs.Add(web);
new WebEventReceiver().WebProvisioned(new SPWebEventProperties { Web = web });
print("provisioned");
new SiteFeatureReceiver().FeatureDeactivating(feature);
print("deactivated");
