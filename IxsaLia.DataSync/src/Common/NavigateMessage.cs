/*
 * Message naming which screen to navigate to as one NavigateType value, set at construction and
 * changeable afterwards.
 */
namespace IxsaLia.DataSync.Common
{
    public class NavigateMessage
    {
        public NavigateMessage(NavigateType type)
        {
            NavigationType = type;
        }

        public NavigateType NavigationType { get; set; }
    }

    public enum NavigateType
    {
        Main,
        SupportCode,
        EditService,
        FieldMapper,
        NewService,
        Settings //Per-service settings message
    }
}
