/*
 * Contract for checking for, loading, rekeying and saving the stored configuration.
 */
namespace SolviTec.RenriVo.BadgePrinting.Service.Execution.Interfaces
{
    public interface IConfigurationManagementService
    {
        bool HasConfigurationFile();

        Configuration GetConfiguration();

        void GenerateNewApiKey();

        void PersistConfiguration();
    }
}
