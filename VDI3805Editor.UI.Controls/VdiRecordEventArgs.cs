/*
 * Carries the record that BeginDragVdiRecord reports when a drag starts in the tree or the product
 * list.
 */
using System;
using VDI3805.Records;

namespace VDI3805Editor.UI.Controls
{
    public class VdiRecordEventArgs : EventArgs
    {
        public Vdi3805Record Record { get; private set; }

        public VdiRecordEventArgs(Vdi3805Record record)
        {
            this.Record = record;
        }
    }
}
