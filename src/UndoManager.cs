/*
 * Keeps a linear history of copied item lists, with index marking the current snapshot. Back
 * records a copy and discards any redo branch, while Prior and Next move index within bounds and
 * return the snapshot there. Resume copies a returned snapshot into the live list. After each
 * step, Onundo reports which directions are available.
 */
using System.Windows.Forms;

namespace VELLAVO.Class {
    public class UndoManager : System.Collections.Generic.List<EditorItems> {
        int index = 0;
        public event UndoEvent Onundo;
        private void Printevent() {
            UndoOption undoop = UndoOption.uoNULL;
            if (Count > 0) {
                // With three snapshots, index 0 reports uoRedo, 1 reports uoUndoRedo and 2 reports
                // uoUndo; a single snapshot gets uoRedo because index 0 is tested first.
                if (index == 0) {
                    undoop = UndoOption.uoRedo;
                } else if (index == Count - 1) {
                    undoop = UndoOption.uoUndo;
                } else if (index > 0) {
                    undoop = UndoOption.uoUndoRedo;
                }
                if (Onundo != null) { Onundo(this, undoop); }
            }
        }
        public void Back(EditorItems items) {
            EditorItems item = new EditorItems();
            item.Assign(items);
            // Drops the snapshots after the current one, so recording after an undo discards the
            // redo path.
            if (index < Count - 1) RemoveRange(index + 1, Count - index - 1);
            Add(item);
            index = Count - 1;
            Printevent();
        }
        public void Resume(EditorItems sourceitems, EditorItems destitems) {
            destitems.Clear();
            destitems.Assign(sourceitems);
        }
        public EditorItems Prior() {
            EditorItems item = null;
            index--;
            if (index < 0) {
                index = 0;
            }
            if (index < Count) {
                Printevent();
                item = this[index];
            } else {
                Printevent();
                item = null;
            }
            return item;
        }
        public EditorItems Next() {
            index++;
            // On an empty history the clamp sets index to -1, so the range check below returns
            // null.
            if (index > Count - 1) index = Count - 1;
            if (index >= Count || index < 0) { Printevent(); return null; }
            Printevent();
            return this[index];
        }
    }
}
