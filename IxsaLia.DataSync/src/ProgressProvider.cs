/*
 * Holds the one ProgressState shared across the app: reading it before one is assigned throws, and
 * assigning null throws.
 */
using IxsaLia.DataSync.ViewModel;
using NullGuard;

namespace IxsaLia.DataSync
{
    /// <summary>
    /// ValidationFlags.None turns off NullGuard's injected checks, so the explicit checks below are
    /// the only ones.
    /// </summary>
    [NullGuard(ValidationFlags.None)]
    public static class ProgressProvider
    {
        public static ProgressState CurrentState
        {
            get => _currentState ?? throw new System.InvalidOperationException();
            set => _currentState = value ?? throw new System.ArgumentNullException(nameof(value));
        }

        static private ProgressState _currentState;

    }
}
