// Stand-in for the installer host's custom-action marker (not served here): marks a method as a custom-action entry point.
using System;

namespace WixToolset.Dtf.WindowsInstaller
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CustomActionAttribute : Attribute
    {
    }
}
