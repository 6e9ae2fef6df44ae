using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace MD.OptionsModular
{
    /// <summary>
    /// The base of every options object. Its options are its public fields and properties whose
    /// type is an option value, an options object or an options list. The whole tree is saved to
    /// and loaded from XML: one element per member, named after it, holding the value's text or
    /// the nested object or list.
    /// </summary>
    public class BaseOptionObject : IBaseOption
    {
        public IBaseOption Parent { get; set; }

        #region "Tree"

        /// <summary>
        /// The option members of this object, by name, in declaration order.
        /// </summary>
        private IEnumerable<KeyValuePair<string, IBaseOption>> GetChildOptions()
        {
            foreach (MemberInfo TheMember in GetType().GetMembers(BindingFlags.Public | BindingFlags.Instance))
            {
                IBaseOption TheChild = null;
                if (TheMember is FieldInfo TheField && typeof(IBaseOption).IsAssignableFrom(TheField.FieldType))
                {
                    TheChild = (IBaseOption)TheField.GetValue(this);
                }
                else if (TheMember is PropertyInfo TheProperty && typeof(IBaseOption).IsAssignableFrom(TheProperty.PropertyType) && TheProperty.CanRead && TheProperty.GetIndexParameters().Length == 0 && TheMember.Name != "Parent")
                {
                    TheChild = (IBaseOption)TheProperty.GetValue(this, null);
                }
                if (TheChild != null)
                {
                    yield return new KeyValuePair<string, IBaseOption>(TheMember.Name, TheChild);
                }
            }
        }

        /// <summary>
        /// Points every option below this object at the object or list that holds it. Derived
        /// objects call it at the end of their constructor.
        /// </summary>
        public void LinkChildren()
        {
            foreach (var TheChild in GetChildren(this))
            {
                Link(TheChild, this);
            }
        }

        /// <summary>
        /// Points TheOption at TheParent, and every option below it at the object or list that
        /// holds it.
        /// </summary>
        internal static void Link(IBaseOption TheOption, IBaseOption TheParent)
        {
            TheOption.Parent = TheParent;
            foreach (var TheChild in GetChildren(TheOption))
            {
                Link(TheChild, TheOption);
            }
        }

        /// <summary>
        /// The options right below TheOption: an object's members or a list's items; none below a
        /// value.
        /// </summary>
        private static IEnumerable<IBaseOption> GetChildren(IBaseOption TheOption)
        {
            if (TheOption is BaseOptionObject TheObject)
            {
                return TheObject.GetChildOptions().Select(TheChild => TheChild.Value);
            }
            if (TheOption is IBaseOptionList TheList)
            {
                return TheList.Items;
            }
            return Enumerable.Empty<IBaseOption>();
        }

        /// <summary>
        /// Every option of type T in this object and below it, lists included.
        /// </summary>
        public IEnumerable<T> GetAllOptions<T>() where T : class, IBaseOption
        {
            return GetAllOptions<T>(this);
        }

        internal static IEnumerable<T> GetAllOptions<T>(IBaseOption TheOption) where T : class, IBaseOption
        {
            if (TheOption is T TheMatch)
            {
                yield return TheMatch;
            }
            foreach (var TheChild in GetChildren(TheOption))
            {
                foreach (var TheFound in GetAllOptions<T>(TheChild))
                {
                    yield return TheFound;
                }
            }
        }

        /// <summary>
        /// The top of the tree that this option belongs to.
        /// </summary>
        public static IBaseOption GetRoot(IBaseOption TheOption)
        {
            while (TheOption.Parent != null)
            {
                TheOption = TheOption.Parent;
            }
            return TheOption;
        }

        #endregion
        #region "Save and Load"

        public void SaveToFile(string ThePath)
        {
            string TheFolder = Path.GetDirectoryName(ThePath);
            if (!string.IsNullOrEmpty(TheFolder))
            {
                Directory.CreateDirectory(TheFolder);
            }
            CreateXml().OwnerDocument.Save(ThePath);
        }

        public void LoadFromFile(string ThePath)
        {
            var TheDocument = new XmlDocument();
            TheDocument.Load(ThePath);
            ReadXml(TheDocument.DocumentElement);
        }

        /// <summary>
        /// A new object of the same type with the same values.
        /// </summary>
        public BaseOptionObject Copy()
        {
            var TheCopy = (BaseOptionObject)Activator.CreateInstance(GetType());
            TheCopy.CopyFrom(this);
            return TheCopy;
        }

        /// <summary>
        /// Takes every value of another object of the same type, nested objects and lists included.
        /// </summary>
        public void CopyFrom(BaseOptionObject TheSource)
        {
            ReadXml(TheSource.CreateXml());
        }

        public string ToXmlText()
        {
            return CreateXml().InnerXml;
        }

        public void FromXmlText(string TheText)
        {
            var TheDocument = new XmlDocument();
            var TheRoot = TheDocument.CreateElement(GetType().Name);
            TheRoot.InnerXml = TheText;
            ReadXml(TheRoot);
        }

        /// <summary>
        /// A new document whose root element, named after the type, holds this object.
        /// </summary>
        private XmlElement CreateXml()
        {
            var TheDocument = new XmlDocument();
            var TheRoot = TheDocument.CreateElement(GetType().Name);
            TheDocument.AppendChild(TheRoot);
            WriteXml(TheRoot);
            return TheRoot;
        }

        internal void WriteXml(XmlElement TheElement)
        {
            foreach (var TheChild in GetChildOptions())
            {
                var TheChildElement = TheElement.OwnerDocument.CreateElement(TheChild.Key);
                WriteOptionXml(TheChild.Value, TheChildElement);
                TheElement.AppendChild(TheChildElement);
            }
        }

        /// <summary>
        /// Members that the file does not hold keep their current values, so a file saved by an
        /// older version still loads.
        /// </summary>
        internal void ReadXml(XmlElement TheElement)
        {
            foreach (var TheChild in GetChildOptions())
            {
                if (TheElement[TheChild.Key] is XmlElement TheChildElement)
                {
                    ReadOptionXml(TheChild.Value, TheChildElement);
                }
            }
        }

        internal static void WriteOptionXml(IBaseOption TheOption, XmlElement TheElement)
        {
            if (TheOption is BaseOptionObject TheObject)
            {
                TheObject.WriteXml(TheElement);
            }
            else if (TheOption is IBaseOptionList TheList)
            {
                TheList.WriteXml(TheElement);
            }
            else
            {
                TheElement.InnerText = TheOption.ToXmlText() ?? "";
            }
        }

        internal static void ReadOptionXml(IBaseOption TheOption, XmlElement TheElement)
        {
            if (TheOption is BaseOptionObject TheObject)
            {
                TheObject.ReadXml(TheElement);
            }
            else if (TheOption is IBaseOptionList TheList)
            {
                TheList.ReadXml(TheElement);
            }
            else
            {
                TheOption.FromXmlText(TheElement.InnerText);
            }
        }

        #endregion
    }
}
