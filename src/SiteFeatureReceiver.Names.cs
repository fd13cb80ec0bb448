/*
 * File names of the master pages set on activation and deactivation.
 */
namespace BrisaVo
{
    public partial class SiteFeatureReceiver
    {
        const string NAME_DEPLOYED_MASTER_PAGE = "BrisaVo.master";
        const string NAME_V4_MASTER_PAGE = "v4.master";
    }
}
