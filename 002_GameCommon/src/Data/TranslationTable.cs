using System.Collections.Generic;

namespace GameCommon.Data
{
    /// <summary>
    /// Text per id; read and written as a flat JSON object by TranslationTableConverter.
    /// </summary>
    public class TranslationTable
    {
        public Dictionary<int, string> Table;
    }
}
