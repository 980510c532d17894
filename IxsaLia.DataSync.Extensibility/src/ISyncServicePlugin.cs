using System.Threading.Tasks;
using System.Windows.Controls;
using IxsaLia.DataSync.Extensibility.DataStructures;

namespace IxsaLia.DataSync.Extensibility
{
    /// <summary>
    /// The contract every sync plug-in implements; the program reaches the plug-ins through it.
    /// </summary>
    public interface ISyncServicePlugin
    {
        string Name { get; }
        string Description { get; }
        ServiceKind Kind { get; }
        int Id { get; set; }
        MappedFields MappedFields { get; set; }
        object ThirdPartyObjects { get; }
        FieldCollection ThirdPartyFields { get; }
        string ScriptUsings { get; }
        string ScriptMethods { get; }
        ServiceSettings GetSettings { get; }

        ServiceSetting GetSetting(string settingName);
        UserControl UiSettingsControl(int serviceId);
        bool ValidateSettings();
        Task<bool> DoRefresh(int serviceId, bool limitResultsForPreview = false, bool forceFullRefresh = false);
    }

    /// <summary>MEF contract of the plug-ins that fetch contacts.</summary>
    public interface IContactsService : ISyncServicePlugin
    {
    }

    /// <summary>MEF contract of the plug-ins that fetch jobs.</summary>
    public interface IJobsService : ISyncServicePlugin
    {
    }
}
