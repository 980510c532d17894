/*
 * Registers the application's view models with the SimpleIoc container once, when the type is
 * first used, and exposes each as a property for XAML bindings to resolve. Because SimpleIoc
 * caches one instance per registered type, every locator instance and every read of a property
 * returns the same view model.
 */
using GalaSoft.MvvmLight.Ioc;
using CommonServiceLocator;
namespace IxsaLia.DataSync.ViewModel
{

    /// <summary>
    /// This class contains static references to all the view models in the
    /// application and provides an entry point for the bindings.
    /// </summary>
    public class ViewModelLocator
    {
        /// <summary>
        /// Initializes a new instance of the ViewModelLocator class.
        /// </summary>
        static ViewModelLocator()
        {
            // This must come before any property getter runs, because each getter goes through
            // ServiceLocator.Current, which uses this provider.
            ServiceLocator.SetLocatorProvider(() => SimpleIoc.Default);

            // Registration only records the type; each instance is built on the first GetInstance
            // call for it.
            SimpleIoc.Default.Register<ProgressState>();
            SimpleIoc.Default.Register<MainViewModel>();
            SimpleIoc.Default.Register<NewServiceViewModel>();
            SimpleIoc.Default.Register<EditServiceViewModel>();
            SimpleIoc.Default.Register<FieldMapperViewModel>();
            SimpleIoc.Default.Register<SupportCodeViewModel>();
            SimpleIoc.Default.Register<ContactRefreshResultLogViewModel>();
            SimpleIoc.Default.Register<SettingsViewModel>();
        }

        public ContactRefreshResultLogViewModel ContactRefreshResultLog => ServiceLocator.Current.GetInstance<ContactRefreshResultLogViewModel>();

        public EditServiceViewModel EditService => ServiceLocator.Current.GetInstance<EditServiceViewModel>();

        public FieldMapperViewModel FieldMapper => ServiceLocator.Current.GetInstance<FieldMapperViewModel>();

        public MainViewModel Main => ServiceLocator.Current.GetInstance<MainViewModel>();

        public NewServiceViewModel NewService => ServiceLocator.Current.GetInstance<NewServiceViewModel>();

        public SettingsViewModel Settings => ServiceLocator.Current.GetInstance<SettingsViewModel>();

        public SupportCodeViewModel SupportCode => ServiceLocator.Current.GetInstance<SupportCodeViewModel>();

        public static void Cleanup()
        {
        }
    }
}
