/*
 * Declares a data holder, nested in a static class inside MinTools_SetColorValue, with a text, an
 * integer color, a bitmap path, a Tooip text and a number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MiroDex
{
    public class MinTools_SetColorValue
    {
        [Serializable]
        public static class SaveColorData
        {
            [Serializable]
            public class ButColor
            {
                public string Txt
                {
                    get; set;
                }

                public int Color
                {
                    get; set;
                }

                public string BmpPath
                {
                    get; set;
                }

                public string Tooip
                {
                    get; set;
                }

                public int theNum
                {
                    get; set;
                }

                /// <summary>
                /// This is the only constructor, so every instance must be given its color.
                /// </summary>
                public ButColor(int color)
                {
                    Color = color;
                }
            }
        }
    }
}
