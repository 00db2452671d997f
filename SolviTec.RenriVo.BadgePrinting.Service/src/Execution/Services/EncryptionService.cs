/*
 * Makes keys from new GUIDs in "N" format: 32 hex digits with no hyphens or braces.
 */
using SolviTec.RenriVo.BadgePrinting.Service.Execution.Interfaces;
using System;

namespace SolviTec.RenriVo.BadgePrinting.Service.Execution.Services
{
    public class EncryptionService : IEncryptionService
    {
        public string GenerateKey()
        {
            return Guid.NewGuid().ToString("N");
        }
    }
}
