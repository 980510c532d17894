// Stand-in for the NullGuard.Fody package: only the attributes and the enum the code names.
// They are markers; the null checks are written out in the code itself.
using System;

namespace NullGuard
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class AllowNullAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly)]
    public sealed class NullGuardAttribute : Attribute
    {
        public NullGuardAttribute(ValidationFlags flags)
        {
            Flags = flags;
        }

        public ValidationFlags Flags { get; }
    }

    [Flags]
    public enum ValidationFlags
    {
        None = 0
    }
}
