using System.Collections.Generic;

namespace SyteVio.G4Client.G4Shared
{
    /// <summary>
    /// A list of codes (value and display), such as the choices of a reminder field
    /// </summary>
    [System.Serializable]
    public class CodeList : List<CodeData>
    {
    }
}
