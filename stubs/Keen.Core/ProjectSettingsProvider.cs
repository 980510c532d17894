// Stands in for Keen.Core's ProjectSettingsProvider: the project id and keys of the analytics project.
namespace Keen.Core
{
    public class ProjectSettingsProvider
    {
        public ProjectSettingsProvider(string projectId, string masterKey, string writeKey, string readKey, string keenUrl)
        {
            ProjectId = projectId;
            WriteKey = writeKey;
        }

        public string ProjectId { get; }
        public string WriteKey { get; }
    }
}
