/*
 * Deep-copies a count-tracked array of named bit positions: Sbits.Copyto builds a new array and
 * calls Sbit.copyto to create a fresh object for each slot.
 */
using System.Windows.Forms;

namespace GARVOVAN {
    public class Sbits {
        public Sbit[] Item;
        public int _count;
        public int Count {
            get {
                int _Count = this._count;
                return _Count;
            }
            set {
                this._count = value;
            }
        }


        public Sbits() {
            this.Count = 0;
        }

        /// <summary>
        /// Rebinds the caller's variable to a new Sbits and copies only the first Count items,
        /// which must be non-null; with Count 0, Item stays null.
        /// </summary>
        public void Copyto(ref Sbits des) {
            des = new Sbits();
            Sbits mySbits = des;
            mySbits.Count = this.Count;
            if (this.Count > 0) {
                // Allocates exactly Count slots, so Count 3 gives indices 0 to 2.
                mySbits.Item = new Sbit[mySbits.Count - 1 + 1];
                int num = mySbits.Count - 1;
                for (int i = 0; i <= num; ++i) {
                  this.Item[i].copyto(ref mySbits.Item[i]);
                }
            }

            mySbits= null;
        }
    }
}

namespace GARVOVAN {
    /// <summary>One bit of a register byte: its name and position (0 for bit 0).</summary>
    public class Sbit {
        public string name;
        public int position;

        /// <summary>
        /// Replaces des with a new object.
        /// </summary>
        public void copyto(ref Sbit des) {
            des = new Sbit();
            des.name = this.name;
            des.position = this.position;
        }
    }
}
