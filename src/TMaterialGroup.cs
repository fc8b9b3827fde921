/*
 * A named list of TMaterial objects, filled by TMaterial's file loader.
 */
using System.Collections;


namespace Iso
{
  public class TMaterialGroup
  {

    public string        sName  = "";
    public ArrayList     lList  = new ArrayList();

    public TMaterialGroup() {}
  }
}
