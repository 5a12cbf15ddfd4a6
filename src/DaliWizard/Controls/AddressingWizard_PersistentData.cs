/*
 * Holds three wizard flags and stores them as XML attributes through the Xml member of the Common
 * writer and reader. WriteXml and ReadXml use the same attribute names, so renaming one side means
 * renaming the other.
 */
using Common;

namespace DaliWizard.Controls
{
    public class AddressingWizard_PersistentData
    {
        #region Fields (3) 

        private bool randomAddressFixed;
        private bool shortAddressFixed;
        private bool showSelection;

        #endregion Fields 

        #region Properties (3) 

        public bool RandomAddressFixed
        {
            get { return randomAddressFixed; }
            set { randomAddressFixed = value; }
        }

        public bool ShortAddressFixed
        {
            get { return shortAddressFixed; }
            set { shortAddressFixed = value; }
        }

        public bool ShowSelection
        {
            get { return showSelection; }
            set { showSelection = value; }
        }

        #endregion Properties 

        #region Methods (2) 

        /// <summary>
        /// Writes each flag as an attribute string on the writer's current element; bool.ToString
        /// produces "True" or "False".
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            writer.Xml.WriteAttributeString("RandomAddressFixed", randomAddressFixed.ToString());
            writer.Xml.WriteAttributeString("ShortAddressFixed", shortAddressFixed.ToString());
            writer.Xml.WriteAttributeString("ShowSelection", showSelection.ToString());
        }

        /// <summary>
        /// Looks attributes up by name, so this order need not match WriteXml. Each call is handed
        /// the field's current value along with the name.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            shortAddressFixed = reader.Xml.ReadAttrBool("ShortAddressFixed", shortAddressFixed);
            showSelection = reader.Xml.ReadAttrBool("ShowSelection", showSelection);
            randomAddressFixed = reader.Xml.ReadAttrBool("RandomAddressFixed", randomAddressFixed);
        }

        #endregion Methods 
    }
}
