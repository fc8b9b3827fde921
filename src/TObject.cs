/*
 * Holds one document's Info data, country, region and list of partitions, which it saves to and
 * loads from the file named in sFileName. Save writes Info, then a Country structure, then each
 * partition, and Load dispatches the top-level structures by name.
 */
using System.Collections;
using Stream;


namespace Iso {
  public class TObject {
    
    public TInfo        tInfo       = new TInfo();
    public ArrayList    lPartitions = new ArrayList();
    public string       sCountry    = "Polska";
    public TRegion      tRegion     = new TRegion();
    public string       sFileName   = "";

    public TObject() {}

    public void Calculate() {foreach( TPartition tPartition in lPartitions) tPartition.Calculate();}

    public void Save() {

      TStream t = new TStream();

      tInfo.Save( t);

      t.CreateStruct( "Country");
      t.AddData( "Name",   sCountry);
      t.AddData( "Region", tRegion.sName);
      t.EndStruct();

      foreach( TPartition tPartition in lPartitions) tPartition.Save( t);

      t.Save( sFileName, true);

    }

    /// <summary>
    /// Load does not clear lPartitions or tInfo first, so loading into a used object appends to its
    /// partitions and keeps info fields the file lacks.
    /// </summary>
    public void Load( string slFileName) {

      sFileName = slFileName;

      TStream t = new TStream( sFileName);
                    
      foreach( TStream tStream in t.lList) {
        switch ( string.IsInterned( tStream.sName)) {
          case "Info":
            tInfo.Load( tStream);
            break;
          case "Country":
            TCountry tCountry = new TCountry();
            foreach( TStream tStreamL0 in tStream.lList) {
              switch ( string.IsInterned( tStreamL0.sName)) {
                case "Name":
                  // Region is resolved against the country found here, so Name must come before
                  // Region, as Save writes them; otherwise the lookup uses a newly constructed
                  // TCountry.
                  tStreamL0.Get( ref sCountry);
                  tCountry = TCountry.Get( sCountry);
                  break;
                case "Region":
                  tRegion = TRegion.Get( tStreamL0.GetString( 0), tCountry);
                  break;
              }
            }
            break;
          case "Partition":
            TPartition tPartition = new TPartition();
            tPartition.Load( tStream);
            lPartitions.Add( tPartition);
            break;
        }
      }
      
    }
  }
}
