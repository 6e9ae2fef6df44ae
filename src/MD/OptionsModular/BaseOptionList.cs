/*
 * Holds an ordered list of options of one type inside an options tree. Add and ReadXml point each
 * item, and every option below it, at this list through BaseOptionObject.Link, and Remove clears
 * the removed item's Parent. ListChanged fires after Add, a successful Remove, Clear and each
 * ReadXml. The list has no text form of its own: BaseOptionObject saves and loads it through
 * IBaseOptionList as one "Item" child element per entry, and ToXmlText and FromXmlText throw
 * NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace MD.OptionsModular
{
    /// <summary>
    /// Lets BaseOptionObject walk, save and load any list without knowing its item type.
    /// </summary>
    internal interface IBaseOptionList : IBaseOption
    {
        IEnumerable<IBaseOption> Items { get; }
        void WriteXml(XmlElement TheElement);
        void ReadXml(XmlElement TheElement);
    }

    /// <summary>
    /// A list of options (values or objects). Each item is saved as an "Item" element.
    /// </summary>
    public class BaseOptionList<T> : IBaseOptionList, IEnumerable<T> where T : IBaseOption, new()
    {
        public delegate void ListChangedEventHandler(BaseOptionList<T> sender);
        public event ListChangedEventHandler ListChanged;

        private readonly List<T> m_oItems = new List<T>();

        public IBaseOption Parent { get; set; }

        public int Count
        {
            get
            {
                return m_oItems.Count;
            }
        }

        public T this[int Index]
        {
            get
            {
                return m_oItems[Index];
            }
        }

        public void Add(T TheItem)
        {
            // Linking first sets the item's Parent and relinks its whole subtree, so GetRoot from
            // any nested option, as in KeyOption's clash check, climbs past this list to the
            // tree's top.
            BaseOptionObject.Link(TheItem, this);
            m_oItems.Add(TheItem);
            ListChanged?.Invoke(this);
        }

        public bool Remove(T TheItem)
        {
            bool Removed = m_oItems.Remove(TheItem);
            if (Removed)
            {
                TheItem.Parent = null;
                ListChanged?.Invoke(this);
            }
            return Removed;
        }

        public void Clear()
        {
            m_oItems.Clear();
            ListChanged?.Invoke(this);
        }

        public int IndexOf(T TheItem)
        {
            return m_oItems.IndexOf(TheItem);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return m_oItems.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_oItems.GetEnumerator();
        }

        IEnumerable<IBaseOption> IBaseOptionList.Items
        {
            get
            {
                foreach (var TheItem in m_oItems)
                {
                    yield return TheItem;
                }
            }
        }

        void IBaseOptionList.WriteXml(XmlElement TheElement)
        {
            foreach (var TheItem in m_oItems)
            {
                // ReadXml keeps only child elements named "Item", so this name must match it.
                var TheItemElement = TheElement.OwnerDocument.CreateElement("Item");
                BaseOptionObject.WriteOptionXml(TheItem, TheItemElement);
                TheElement.AppendChild(TheItemElement);
            }
        }

        void IBaseOptionList.ReadXml(XmlElement TheElement)
        {
            // Loading replaces the items rather than appending; an element with no Item children
            // leaves the list empty.
            m_oItems.Clear();
            foreach (XmlNode TheNode in TheElement.ChildNodes)
            {
                if (TheNode is XmlElement TheItemElement && TheItemElement.Name == "Item")
                {
                    var TheItem = new T();
                    // The new item keeps its constructor defaults for any member its element
                    // lacks.
                    BaseOptionObject.ReadOptionXml(TheItem, TheItemElement);
                    BaseOptionObject.Link(TheItem, this);
                    m_oItems.Add(TheItem);
                }
            }
            // Raised once per load, even when the loaded items equal the old ones.
            ListChanged?.Invoke(this);
        }

        public string ToXmlText()
        {
            throw new NotSupportedException();
        }

        public void FromXmlText(string TheText)
        {
            throw new NotSupportedException();
        }
    }
}
