/*
 * Settings stored as XML; the port defaults to 8090 and ApiKey starts null.
 */
namespace SolviTec.RenriVo.BadgePrinting.Service.Execution
{
    public class Configuration
    {
        public int WebApiPort { get; set; } = 8090;

        public string ApiKey { get; set; }
    }
}
