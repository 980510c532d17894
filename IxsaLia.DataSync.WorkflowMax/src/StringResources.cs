namespace IxsaLia.DataSync.WorkflowMax
{
    /// <summary>
    /// Exception messages for the null checks in the services.
    /// </summary>
    internal static class StringResources
    {
        internal const string NullGuard_Is_Null = "[NullGuard] Value is null.";
        internal const string NullGuard_Return_ValueOf_Method = "[NullGuard] Return value of method is null.";
        internal const string NullGuard_Return_ValueOf_Property = "[NullGuard] Return value of property is null.";
    }
}
