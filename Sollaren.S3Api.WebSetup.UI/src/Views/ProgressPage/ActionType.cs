/*
 * Bit flags for progress actions, combinable as Caching shows.
 */
using System;

namespace Sollaren.S3Api.WebSetup.UI.Views.ProgressPage;

[Flags]
public enum ActionType
{
    None,
    Execute = 0x1,
    Copy = 0x2,
    Download = 0x4,
    Extract = 0x8,
    /// <summary>
    /// Value 0xE; HasFlag(Caching) is true only when all three bits are set.
    /// </summary>
    Caching = Copy | Download | Extract,
}
