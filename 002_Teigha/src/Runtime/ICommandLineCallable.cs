/*
 * Describes, through read-only properties only, a command that can be called from the command
 * line: its global and localized names, group, flags, help file and topic, and context-menu
 * extension type.
 */
using System;

namespace Teigha.Runtime
{
    #region ICommandLineCallable Members

    public interface ICommandLineCallable
    {
        Type ContextMenuExtensionType { get; }

        CommandFlags Flags { get; }

        string GlobalName { get; }

        string GroupName { get; }

        string HelpFileName { get; }

        string HelpTopic { get; }

        string LocalizedNameId { get; }
    }

    #endregion
}
