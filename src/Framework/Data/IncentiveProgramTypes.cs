namespace Brarovo.Framework.Data
{
    // The kinds an incentive program is described by; the programs only carry them.

    public enum IncentiveType
    {
    }

    public enum CalculationType
    {
    }

    public enum CompensationType
    {
    }

    public enum RevenueCalculationType
    {
    }

    public enum RevenueKpiType
    {
    }

    public enum DistributionType
    {
    }

    public enum SearchType
    {
    }
}
