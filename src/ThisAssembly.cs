#pragma warning disable 1591

internal sealed class ThisAssembly
{
    internal const string AssemblyVersion = "4.0.32.0";
    internal const string AssemblyFileVersion = "4.0.32.3";
    internal const string AssemblyInformationalVersion = "4.0.32.3";
    internal const string AssemblyConfiguration = "Release";
    internal const string AssemblyCopyright = "Copyright © 2018 MELVANIA, LLC. All rights reserved.";

    /// <summary>
    /// A private constructor blocks instantiation, so the class serves only as a holder of
    /// constants.
    /// </summary>
    private ThisAssembly()
    {
    }
}
