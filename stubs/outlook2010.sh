#!/usr/bin/env bash
# Stand-in for an installed Outlook 2010, which can't be had here: it only registers
# Outlook.Application's CurVer as "Outlook.Application.14" in Mono's registry.
# Run as the user who starts the program (HKEY_CLASSES_ROOT is under /etc/mono/registry).
exec csharp -e 'Microsoft.Win32.Registry.SetValue(@"HKEY_CLASSES_ROOT\Outlook.Application\CurVer", "", "Outlook.Application.14");'
