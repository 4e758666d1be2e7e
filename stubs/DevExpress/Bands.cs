// Stands in for the DevExpress XtraReports library (a plain stand-in, not a rebuild): report bands.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraReports.UI
{
	/// <summary>A horizontal strip of the report holding controls; only Height matters for layout.</summary>
	public abstract class Band : XRControl
	{
	}

	/// <summary>The band printed once for each row of the report's DataSource (once when there is none).</summary>
	public class DetailBand : Band
	{
	}

	public class BandCollection : IEnumerable
	{
		readonly XtraReport owner;
		readonly List<Band> list = new List<Band>();

		internal BandCollection(XtraReport owner)
		{
			this.owner = owner;
		}

		public int Count
		{
			get { return list.Count; }
		}

		public Band this[int index]
		{
			get { return list[index]; }
		}

		public void Add(Band band)
		{
			band.Parent = owner;
			list.Add(band);
		}

		public void AddRange(Band[] bands)
		{
			foreach (Band b in bands)
				Add(b);
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}
}
