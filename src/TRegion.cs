/*
 * Holds a named region with three 12-slot double arrays, read from a TStream structure by matching
 * child record names; Get finds a region by name in a country's list.
 */
namespace Iso
{
public class TRegion
{
    public string sName;
    public double[] fTeta = new double[12];
    public double[] fFi = new double[12];
    public double[] fP = new double[12];
 
// Структура TRegion
    public TRegion() 
	{
	}
// Структура TRegion
    public TRegion(Stream.TStream tlStream)
	{
        foreach(Stream.TStream tStream in tlStream.lList)
      	{
			switch(tStream.sName)
			{
				case "Name": tStream.Get(ref sName); break;
				// Values are copied by index into the existing 12-slot array, so the record may
				// hold at most 12 values.
				case "Teta": tStream.Get(ref fTeta); break;
				case "Fi":   tStream.Get(ref fFi);   break;
			}
	    }
	}
// Актуальный климат страны
    public static TRegion Get(string slName,  TCountry tlCountry)
    {
	foreach(TRegion tRegion in tlCountry.lRegions) if(tRegion.sName == slName) return tRegion;
	// An unknown name yields a new empty region, not null.
	return new TRegion();
    }
}
}
