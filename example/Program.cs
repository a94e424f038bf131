/*
 * Prints this machine's MAC address and short name, then hashes each command-line argument.
 */
using System;
using loginManagerUtils;

Console.WriteLine("MAC: " + MiscUtils.GetMACAddress());
Console.WriteLine("Name: " + MiscUtils.GetUniqueName());
foreach (string arg in args)
    Console.WriteLine("\"" + arg + "\": " + MiscUtils.GetStringHash(arg));
