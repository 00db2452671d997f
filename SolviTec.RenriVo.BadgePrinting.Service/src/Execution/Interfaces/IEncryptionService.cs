/*
 * Contract for producing a new key string, which is used as the configuration's API key.
 */
namespace SolviTec.RenriVo.BadgePrinting.Service.Execution.Interfaces
{
    public interface IEncryptionService
    {
        string GenerateKey();
    }
}
