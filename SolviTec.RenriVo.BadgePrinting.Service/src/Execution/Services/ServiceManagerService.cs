/*
 * Implements the member-less IServiceManagerService and declares no members of its own.
 */
using SolviTec.RenriVo.BadgePrinting.Service.Execution.Interfaces;

namespace SolviTec.RenriVo.BadgePrinting.Service.Execution.Services
{
    public class ServiceManagerService : IServiceManagerService
    {
    }
}
