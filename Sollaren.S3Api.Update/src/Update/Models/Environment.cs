/*
 * The two environments an update can target; UpdateModel matches its text against these names.
 */
using System;

namespace Sollaren.S3Api.Update.Models;

public enum Environment
{
    Production,
    Development
}
