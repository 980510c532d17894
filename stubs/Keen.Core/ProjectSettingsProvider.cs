// Stands in for Keen.Core's ProjectSettingsProvider: the project id and keys of the analytics project.
namespace Keen.Core
{
    public class ProjectSettingsProvider
    {
        public ProjectSettingsProvider(string projectId, string masterKey, string writeKey, string readKey, string keenUrl)
        {
            ProjectId = projectId;
            MasterKey = masterKey;
            WriteKey = writeKey;
            ReadKey = readKey;
            KeenUrl = keenUrl;
        }

        public string ProjectId { get; }
        public string MasterKey { get; }
        public string WriteKey { get; }
        public string ReadKey { get; }
        public string KeenUrl { get; }
    }
}
