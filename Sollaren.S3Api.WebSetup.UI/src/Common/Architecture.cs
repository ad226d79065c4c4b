/*
 * Flag set of processor architectures; X86 | X64 yields 3, meaning both.
 */
using System;

namespace Sollaren.S3Api.WebSetup.UI.Common;

[Flags]
public enum Architecture
{
    X86 = 1,
    X64 = 2,
}
