/*
 * Categories are numbered 1 to 8 with no zero member, so default(DepreciationCategoryType) matches
 * no named value.
 */
namespace Telbebex.Accounting.Core.Common
{
    public enum DepreciationCategoryType
    {
        Cat1_Buildings = 1,
        Cat2_Machines = 2,
        Cat3_Transport = 3,
        Cat4_Computers = 4,
        Cat5_Vehicles = 5,
        Cat6_DDMA_DDNA = 6,
        Cat7_Other = 7,
        LandAndForests = 8,
    }
}
