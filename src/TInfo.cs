/*
 * Holds a document's descriptive data as plain strings and moves it to and from a TStream
 * structure named Info. Save writes every field under a fixed key in one CreateStruct/EndStruct
 * block. Load walks the children of a structure it is given and copies each child whose name
 * matches a key back into its field. Four multi-line fields have their CRLF line breaks escaped on
 * the way out and restored on the way in, so Save and Load must keep the same key names and the
 * same set of escaped fields.
 */
using Stream;


namespace Iso {
public class TInfo {

    /// <summary>
    /// Every field starts as an empty string, so a key absent from a loaded structure leaves its
    /// field empty on a new object, or keeps whatever value it held before Load.
    /// </summary>
    public string         sName                     = "";
    public string         sDescription              = "";
    public string         sProvince                 = "";
    public string         sDistrict                 = "";
    public string         sPlace                    = "";
    public string         sAdress                   = "";
    public string         sParceNumber              = "";
    public string         sGrounds                  = "";
    public string         sInvestor                 = "";
    public string         sInvestorAdress           = "";
    public string         sUnitProjectName          = "";
    public string         sUnitProjectAdress        = "";
    public string         sDesigner                 = "";
    public string         sDesignerSpecjality       = "";
    public string         sDesignerRightNumber      = "";
    public string         sDesignerData             = "";
    public string         sDesignerSecond           = "";
    public string         sDesignerSecondSpecjality = "";
    public string         sDesignerSecondRightNumber= "";
    public string         sDesignerSecondData       = "";
    public string         sElaboration              = "";
    public string         sElaborationNumber        = "";
    public string         sElaborationSecond        = "";
    public string         sElaborationNumberSecond  = "";
    public string         sElaborationThird         = "";
    public string         sElaborationNumberThird   = "";

    public TInfo() {}

    /// <summary>
    /// Writes one structure whose key names are what Load matches against, so renaming a key on one
    /// side only makes that field silently stop loading.
    /// </summary>
    public void Save( TStream tlStream) {

      tlStream.CreateStruct( "Info");
      tlStream.AddData( "Name",                      sName);
      // Only CRLF pairs are replaced by the four characters backslash, r, backslash, n, and a lone
      // LF or CR is written unchanged; for example Line1 CRLF Line2 is stored as Line1\r\nLine2
      // with literal backslashes.
      tlStream.AddData( "Description",               sDescription.Replace( "\r\n", "\\r\\n"));
      tlStream.AddData( "Province",                  sProvince);
      tlStream.AddData( "District",                  sDistrict);
      tlStream.AddData( "Place",                     sPlace);
      tlStream.AddData( "Adress",                    sAdress);
      tlStream.AddData( "ParceNumber",               sParceNumber);
      tlStream.AddData( "Grounds",                   sGrounds);
      // Investor, InvestorAdress and UnitProjectAdress get the same escaping as Description, and
      // Load reverses it for exactly these four keys.
      tlStream.AddData( "Investor",                  sInvestor.Replace( "\r\n", "\\r\\n"));
      tlStream.AddData( "InvestorAdress",            sInvestorAdress.Replace( "\r\n", "\\r\\n"));
      tlStream.AddData( "UnitProjectName",           sUnitProjectName);
      tlStream.AddData( "UnitProjectAdress",         sUnitProjectAdress.Replace( "\r\n", "\\r\\n"));
      tlStream.AddData( "Designer",                  sDesigner);
      tlStream.AddData( "DesignerSpecjality",        sDesignerSpecjality);
      tlStream.AddData( "DesignerRightNumber",       sDesignerRightNumber);
      tlStream.AddData( "DesignerData",              sDesignerData);
      tlStream.AddData( "DesignerSecond",            sDesignerSecond);
      tlStream.AddData( "DesignerSecondSpecjality",  sDesignerSecondSpecjality);
      tlStream.AddData( "DesignerSecondRightNumber", sDesignerSecondRightNumber);
      tlStream.AddData( "DesignerSecondData",        sDesignerSecondData);
      tlStream.AddData( "Elaboration",               sElaboration);
      tlStream.AddData( "ElaborationNumber",         sElaborationNumber);
      tlStream.AddData( "ElaborationSecond",         sElaborationSecond);
      tlStream.AddData( "ElaborationNumberSecond",   sElaborationNumberSecond);
      tlStream.AddData( "ElaborationThird",          sElaborationThird);
      tlStream.AddData( "ElaborationNumberThird",    sElaborationNumberThird);      
      tlStream.EndStruct();

    }

    /// <summary>
    /// Takes the Info structure itself, not its parent, and reads its direct children in any order.
    /// Names that match no case are skipped, and if a key appears twice the later value wins
    /// because each case simply overwrites its field.
    /// </summary>
    public void Load( TStream tlStream) {

      foreach( TStream tStream in tlStream.lList)
        switch ( tStream.sName) {
          case "Name":
            tStream.Get( ref sName);
            break;
          case "Description":
            tStream.Get( ref sDescription);
            // Undoes the escaping done in Save so the field again holds real CRLF line breaks; the
            // other three escaped keys below repeat this step.
            sDescription = sDescription.Replace( "\\r\\n", "\r\n");
            break;
          case "Province":
            tStream.Get( ref sProvince);
            break;
          case "District":
            tStream.Get( ref sDistrict);
            break;
          case "Place":
            tStream.Get( ref sPlace);
            break;
          case "Adress":
            tStream.Get( ref sAdress);
            break;
          case "ParceNumber":
            tStream.Get( ref sParceNumber);
            break;
          case "Grounds":
            tStream.Get( ref sGrounds);
            break;
          case "Investor":
            tStream.Get( ref sInvestor);
            sInvestor = sInvestor.Replace( "\\r\\n", "\r\n");
            break;
          case "InvestorAdress":
            tStream.Get( ref sInvestorAdress);
            sInvestorAdress = sInvestorAdress.Replace( "\\r\\n", "\r\n");
            break;
          case "UnitProjectName":
            tStream.Get( ref sUnitProjectName);
            break;
          case "UnitProjectAdress":
            tStream.Get( ref sUnitProjectAdress);
            sUnitProjectAdress = sUnitProjectAdress.Replace( "\\r\\n", "\r\n");
            break;
          case "Designer":
            tStream.Get( ref sDesigner);
            break;
          case "DesignerSpecjality":
            tStream.Get( ref sDesignerSpecjality);
            break;
          case "DesignerRightNumber":
            tStream.Get( ref sDesignerRightNumber);
            break;
          case "DesignerData":
            tStream.Get( ref sDesignerData);
            break;
          case "DesignerSecond":
            tStream.Get( ref sDesignerSecond);
            break;
          case "DesignerSecondSpecjality":
            tStream.Get( ref sDesignerSecondSpecjality);
            break;
          case "DesignerSecondRightNumber":
            tStream.Get( ref sDesignerSecondRightNumber);
            break;
          case "DesignerSecondData":
            tStream.Get( ref sDesignerSecondData);
            break;
          case "Elaboration":
            tStream.Get( ref sElaboration);
            break;
          case "ElaborationNumber":
            tStream.Get( ref sElaborationNumber);
            break;
          case "ElaborationSecond":
            tStream.Get( ref sElaborationSecond);
            break;
          case "ElaborationNumberSecond":
            tStream.Get( ref sElaborationNumberSecond);
            break;
          case "ElaborationThird":
            tStream.Get( ref sElaborationThird);
            break;
          // Adding a field needs a case here as well as a line in Save, because without the case
          // the value is written but never read back.
          case "ElaborationNumberThird":
            tStream.Get( ref sElaborationNumberThird);
            break;
        }
    }
  }
}
