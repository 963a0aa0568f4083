// Stand-in for the Tekla Structures Open API (a CAD host, not rebuilt): the host's advanced
// options, read here from the environment variable of the same name.
using System;

namespace Tekla.Structures
{
    public static class TeklaStructuresSettings
    {
        /// <summary>Sets value to the option; leaves it alone and returns false when the option is unset.</summary>
        public static bool GetAdvancedOption(string VariableName, ref string Value)
        {
            string option = Environment.GetEnvironmentVariable(VariableName);
            if (option == null)
                return false;
            Value = option;
            return true;
        }
    }
}
