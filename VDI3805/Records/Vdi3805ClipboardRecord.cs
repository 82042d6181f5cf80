/*
 * Serializable holder that pairs a BlattNummer with an array of text lines.
 */
using System;

namespace VDI3805.Records
{
    [Serializable]
    class Vdi3805ClipboardRecord
    {
        public int BlattNummer { get; set; }
        public string[] Lines { get; set; }
    }
}
