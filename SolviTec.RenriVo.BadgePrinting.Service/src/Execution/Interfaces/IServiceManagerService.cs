/*
 * Interface with no members, implemented by a class that declares none either.
 */
namespace SolviTec.RenriVo.BadgePrinting.Service.Execution.Interfaces
{
    public interface IServiceManagerService
    {
    }
}
