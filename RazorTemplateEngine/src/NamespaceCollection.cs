/*
 * Configuration collection of Namespace entries, each keyed by its NamespaceName and read from
 * "add" child elements.
 */
using System.Configuration;

namespace RazorTemplateEngine
{
    [ConfigurationCollection(typeof(Namespace))]
    public class NamespaceCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new Namespace();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((Namespace)element).NamespaceName;
        }

        public override ConfigurationElementCollectionType CollectionType
        {
            get
            {
                return ConfigurationElementCollectionType.BasicMap;
            }
        }

        /// <summary>
        /// Looks an entry up by position and casts it to Namespace.
        /// </summary>
        public Namespace this[int index]
        {
            get
            {
                return (Namespace)BaseGet(index);
            }
        }

        /// <summary>
        /// With a BasicMap collection, child elements are recognized by this name rather than by
        /// add/remove/clear directives.
        /// </summary>
        protected override string ElementName
        {
            get
            {
                return "add";
            }
        }
    }
}
