/*
 * One-port unit type whose column descriptors ("toString", "titel") are built once and shared by
 * every instance. The constructor sets its names, builds the title value from the "titel"
 * descriptor, adds a one-port container and finally calls BaseInit.
 */
using DaliCommunication;
using Common;

namespace DaliUnit.Magic
{
  /// <summary>
  /// Summary description for DaliUnit_MagicLight.
  /// </summary>
  public class DaliUnit_MagicLight : DaliUnit_BaseExtended
  {
    protected static DataItemDiscriptorList dataItemList = null;

    public override byte PortSize
    {
      get {
        return 1;
      }
    }

    public static void InitClass()
    {
      // One-time setup; later calls from each constructor find the list already built and do
      // nothing.
      if (dataItemList == null) {
        dataItemList = new DataItemDiscriptorList();

        dataItemList.list.Add(new DataItemDiscriptor("toString", 350));
        dataItemList.list.Add(new DataItemDiscriptor("titel", 150));
      }
    }

    public DaliUnit_MagicLight() : base()
    {
      InitClass();

      name = "Magic";
      xmlName = "DaliUnitMagic";

      titel = new ValidString(dataItemList.GetDataItemByName("titel"), this);

      daliPortContainer = new DaliCommunication.DaliPortContainer(1, this);

      Add(daliPortContainer);

      BaseInit();
    }

    public override string ToString()
    {
      // Shows Offline while no adapter is attached, otherwise the adapter's own text.
      if (adapter == null)
        return "DALI MagicLight: Offline";
      else
        return "DALI MagicLight: " + adapter.ToString();
    }
  }
}
