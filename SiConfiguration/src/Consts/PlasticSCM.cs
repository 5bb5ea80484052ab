/*
 * Holds fixed branch and changeset strings returned by two getters; the launcher appends the
 * changeset to product versions ending in ".0".
 */
namespace SiConfiguration.Consts
{
    public static class PlasticSCM
    {
        private static string changeset = "258712";
        private static string branch = "/main/Deploy - CEREC 5.2 Release/Deploy - CEREC 5.2.2 RC 1/Deploy - CEREC 5.2.2 Final";

        public static string GetBranch()
        {
            return branch;
        }

        public static string GetChangeset()
        {
            return changeset;
        }
    }
}
