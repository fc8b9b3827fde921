/*
 * Keeps a static catalogue of materials in groups and the values one material carries. Init reads
 * the standard file, then the user file, putting the group named User in tUser and all others in
 * lList. AddUser and RemoveUser change that group and rewrite the user file at once.
 */
using System.Collections;


using Stream;


namespace Iso
{
  public class TMaterial
  {
    public static TMaterialGroup tUser;

    public static ArrayList    lList = new ArrayList();

    public        string       sName;
    public        double       fD;
    public        double       fLambda;
    public        double       fMi;
    public        bool         bSd;
    public        double       fSd;
    public        bool         bAir;

    public        int          iIndex = 0;
    public        double       fR     = 0;
    public        double       fSdn   = 0;
    public        double       fRsn   = 0;

    public TMaterial() {}

    public TMaterial( TStream tlStream) {this.Load( tlStream);}

    /// <summary>
    /// Copies only the seven persisted values, so iIndex, fR, fSdn and fRsn restart at 0 on the
    /// copy.
    /// </summary>
    public TMaterial( TMaterial tlMaterial) {

      sName  = tlMaterial.sName;
      fD     = tlMaterial.fD;
      fLambda= tlMaterial.fLambda;
      fMi    = tlMaterial.fMi;
      bSd    = tlMaterial.bSd;
      fSd    = tlMaterial.fSd;
      bAir   = tlMaterial.bAir;
      
    }
    
    /// <summary>
    /// bAir takes precedence, so an air layer gets the fixed value 0.01 even when bSd is set;
    /// otherwise a material with bSd keeps its stored fSd and only the rest get fSd computed from
    /// fMi and fD.
    /// </summary>
    public void CalcSd() {if ( bAir) fSd = 0.01; else if ( !bSd) fSd = TCalc.WaterVapourDiffusionEquivalent( fMi, fD);}

    public void Save( TStream tlStream) {
      
      tlStream.AddData ("Material");
      tlStream.AddValue(sName);
      tlStream.AddValue(fD);
      tlStream.AddValue(fLambda);
      tlStream.AddValue(fMi);
      tlStream.AddValue(bSd);
      tlStream.AddValue(fSd);
      tlStream.AddValue(bAir);
      
    }

    /// <summary>
    /// Positions 0 to 6 must follow the order of the AddValue calls in Save.
    /// </summary>
    public void Load( TStream tlStream) {

      sName   =             tlStream.GetString( 0);
      fD      =             tlStream.GetFloat ( 1);
      fLambda =             tlStream.GetFloat ( 2);
      fMi     =             tlStream.GetFloat ( 3);
      bSd     =             tlStream.GetBool  ( 4);
      fSd     =             tlStream.GetFloat ( 5);
      bAir    =             tlStream.GetBool  ( 6);
          
    }

    public static void Init() {

      Load( TStream.sPath + "Materials.dat");
      Load( TStream.sPath + "MaterialsUser.dat");

    }

    private static void Load( string slFileName) {

      TStream t = new TStream( "\t", "|");

      t.Load( slFileName);

      foreach( TStream tStream in t.lList) {
        switch( string.IsInterned( tStream.sName)) {
          case "Tree":
            TMaterialGroup tGroup = new TMaterialGroup();
            foreach( TStream tTree in tStream.lList) {
              switch( string.IsInterned( tTree.sName)) {
                case "Name":
                  tTree.Get( ref tGroup.sName);
                  break;
                case "Material":
                  TMaterial tMaterial = new TMaterial();
                  tMaterial.Load( tTree);
                  tGroup.lList.Add( tMaterial);
                  break;
              }
            }
            // If both files contain a User tree, the one read last replaces the first; without any
            // User tree tUser stays null and AddUser, RemoveUser and SaveUser fail on it.
            if ( tGroup.sName == "User") tUser = tGroup;
            else                         lList.Add( tGroup);
            break;
        }
      }
          
    }

    public static void SaveUser() {

      TStream t = new TStream( "\t", "|");

      t.CreateStruct( "Tree");
      t.AddData( "Name", "User");
      foreach( TMaterial tMaterial in tUser.lList) tMaterial.Save( t);
      t.EndStruct();

      t.Save( TStream.sPath + "MaterialsUser.dat", true);

    }
    
    public static void AddUser( TMaterial tlMaterial) {tUser.lList.Add( tlMaterial); SaveUser();}
    
    /// <summary>
    /// ArrayList.Remove compares by Equals, which TMaterial does not override here, so only the
    /// same instance is removed and a copy is not.
    /// </summary>
    public static void RemoveUser( TMaterial tlMaterial) {tUser.lList.Remove( tlMaterial); SaveUser();}

  }


}
