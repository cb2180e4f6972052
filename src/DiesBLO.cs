/*
 * Keeps an ordered list of DieBLO objects and tracks one of them as current. AddnewDie builds,
 * loads and appends a die, then points current at it. DieCurrent returns that die, or null while
 * the index is out of range, as with an empty list.
 */
using System.Collections.Generic;

namespace GARVOVAN
{
    public class DiesBLO
    {

        public List<DieBLO> Item;
        private int current;

        #region  Constructors

        public DiesBLO()
        {
            
            Item = new List<DieBLO>();
        }

        #endregion

        #region Services

        public int Count
        {
            get { return Item.Count; }
        }

        /// <summary>
        /// After appending, current becomes the new last index; for example, adding a third die
        /// makes current 2.
        /// </summary>
        public void AddnewDie(string dieName)
        {
            NewDie(dieName);
            //' đưa bộ nhớ về quyển hiện hành khi mới tạo quyển
            current = Item.Count - 1;
        }

        private void NewDie(string Diename)
        {
            DieBLO die = new DieBLO();
            die.name = Diename;
            die.LoadDie();
            Item.Add(die);
        }
        /// <summary>
        /// Returns the index of the first die whose name matches under Mfunction.Compare, or -1
        /// when none does or the list is empty.
        /// </summary>
        private int DieExisted(string name)
        {
            checked
            {
                for (int i = 0; i <= -1 + Item.Count; i++)
                {
                    if (Mfunction.Compare(name, Item[i].name))
                    {
                        return i;
                    }
                }
                return -1;
            }
        }
        #endregion

        public DieBLO DieCurrent
        {
            get
            {
                if ((current < 0) | (current >= Count))
                {
                    return null;
                }
                return Item[current];

            }
        }
    }
}
