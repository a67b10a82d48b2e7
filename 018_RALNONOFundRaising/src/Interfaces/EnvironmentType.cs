/*
 * Names deployment environments; Debug is the default 0 and Prod is 3.
 */
namespace RALNONO.FundRaising.Interfaces
{
    public enum EnvironmentType
    {
        Debug,
        QA,
        PreProd,
        Prod
    }
}
