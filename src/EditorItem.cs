/*
 * Keeps one label element's position, size and state. The size is written only by SetRect and read
 * back through Rect, which PtInRect uses for hit tests; Assign copies the size along with the
 * rest.
 */
using System.Drawing;

namespace VELLAVO.Class
{
    /// <summary>
    /// 标签上的元素项
    /// </summary>
    public class EditorItem
    {
        int width = 0;
        int height = 0;
        public int Id { get; set; }
        public int Type { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public SelectOption Option { get; set; }
        public DesignOption Design { get; set; }
        public Rectangle Rect {
            get { return new Rectangle(X, Y, width, height); }
        }
        public void SetRect(int width, int height) {
            this.width = width;
            this.height = height;
        }
        /// <summary>
        /// Right and bottom edges are excluded, and a size left at 0 matches no point. After
        /// SetRect(100, 30) at X=10, x=10 hits but x=110 misses.
        /// </summary>
        public bool PtInRect(Point p) {
            return Rect.Contains(p);
        }
        public void Assign(EditorItem item) {
            Id = item.Id;
            Type = item.Type;
            X = item.X;
            Y = item.Y;
            SetRect(item.width, item.height);
            Option = item.Option;
            Design = item.Design;
        }
    }
}
