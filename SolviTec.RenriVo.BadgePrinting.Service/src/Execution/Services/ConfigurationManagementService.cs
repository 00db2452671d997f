/*
 * Reads Configuration.xml beside the executable on first request, keeps that single instance in a
 * field, and writes it back when asked. GetConfiguration is the only loader, and GenerateNewApiKey
 * and PersistConfiguration both go through it, so any of them may be called first. Changing
 * properties on the returned object changes the state that the next save writes.
 */
using SolviTec.RenriVo.BadgePrinting.Service.Execution.Interfaces;
using log4net;
using System;
using System.IO;
using System.Xml.Serialization;

namespace SolviTec.RenriVo.BadgePrinting.Service.Execution.Services
{
    public class ConfigurationManagementService : IConfigurationManagementService
    {
        /// <summary>
        /// The path is built from the app domain's base directory, so the current working directory
        /// does not affect where the file is read or written.
        /// </summary>
        private static readonly string FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Configuration.xml");
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(Configuration));

        private readonly ILog log;
        private readonly IEncryptionService encryptionService;
        private Configuration configuration;

        public ConfigurationManagementService(ILog log, IEncryptionService encryptionService)
        {
            this.log = log;
            this.encryptionService = encryptionService;
        }

        public bool HasConfigurationFile()
        {
            return File.Exists(FilePath);
        }

        public Configuration GetConfiguration()
        {
            // The file is read at most once per instance, so later edits on disk are not seen. A
            // missing file gives defaults (port 8090, null key), which stay unsaved until
            // PersistConfiguration runs.
            if (configuration == null)
            {
                if (HasConfigurationFile())
                {
                    using (var stream = File.OpenRead(FilePath))
                    {
                        configuration = (Configuration)Serializer.Deserialize(stream);
                    }
                }
                else
                {
                    configuration = new Configuration();
                }
            }
            return configuration;
        }

        public void GenerateNewApiKey()
        {
            GetConfiguration().ApiKey = encryptionService.GenerateKey();
        }

        public void PersistConfiguration()
        {
            // File.Create truncates an existing file, so each save rewrites the whole
            // configuration.
            using (var stream = File.Create(FilePath))
            {
                Serializer.Serialize(stream, GetConfiguration());
            }
            log.Info("Configuration written to " + FilePath);
        }
    }
}
