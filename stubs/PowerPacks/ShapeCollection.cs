// A small working replacement for the Microsoft.VisualBasic.PowerPacks library (ShapeCollection),
// which no package registry serves. Only what the scoreboard's designer code and helpers use is here.
using System.Collections.ObjectModel;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// The shapes of a ShapeContainer; adding a shape makes the container its parent. The designer
    /// code only adds shapes.
    /// </summary>
    public class ShapeCollection : Collection<Shape>
    {
        private readonly ShapeContainer m_oOwner;

        internal ShapeCollection(ShapeContainer TheOwner)
        {
            m_oOwner = TheOwner;
        }

        public void AddRange(Shape[] TheShapes)
        {
            foreach (var TheShape in TheShapes)
            {
                Add(TheShape);
            }
        }

        protected override void InsertItem(int index, Shape item)
        {
            base.InsertItem(index, item);
            item.Parent = m_oOwner;
            m_oOwner.Invalidate();
        }
    }
}
