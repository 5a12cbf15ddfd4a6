namespace Common
{
  /// <summary>
  /// Handler for comparing elements
  /// </summary>
  public delegate bool AutoTitelCompareEventHandler(Element e1, Element e2);
}
