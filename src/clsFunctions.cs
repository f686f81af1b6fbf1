using System;

namespace Wp7Theme
{
    public class clsFunctions
    {
        /// <summary>
        /// Splits text at every occurrence of separator, which may be of any length. Empty pieces
        /// are kept, so "a,,b" gives "a", "" and "b".
        /// </summary>
        public string[] explode(string text, string separator)
        {
            return text.Split(new string[] { separator }, StringSplitOptions.None);
        }
    }
}
