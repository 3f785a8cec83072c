using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using DRANEREL.Infrastructure;

namespace DRANEREL.Business
{
	/// <summary>
	/// Kasowy dokument wpłaty/wypłaty
	/// </summary>
	[XmlRoot("kw")]
	public class Kw : BusinessObject
	{
		// ############################################# 
		// P U B L I C   P R O P E R T I E S
		// ############################################# 
		#region Publiczne własności obiektu

		/// <summary>
		/// Identyfikator
		/// </summary>
		[XmlAttribute("kw_id")]
		public int KwId { get{return Id;}set{Id=value;} }
		/// <summary>
		/// Numer
		/// </summary>
		[XmlAttribute("numer")]
		public string Numer { get; set; }
		/// <summary>
		/// Data
		/// </summary>
		[XmlAttribute("data")]
		public string DataStr
		{
			// Only the date part is written, as zero-padded year-month-day, so any time of day in
			// Data is lost in XML.
			get { return Data.ToString("yyyy-MM-dd");}
			// Parsing uses the application's internal culture rather than the user's. A null or
			// unparseable value throws and leaves Data unchanged.
			set { Data = DateTime.Parse(value, Utils.InternalCultureInfo); }
		}
		/// <summary>
		/// Data
		/// </summary>
		[XmlIgnore]
		public DateTime Data { get; set; }
		/// <summary>
		/// NazwaKlienta
		/// </summary>
		[XmlAttribute("klient_nazwa")]
		public string KlientNazwa { get; set; }
		/// <summary>
		/// AdresKlienta
		/// </summary>
		[XmlAttribute("klient_adres")]
		public string KlientAdres { get; set; }
		/// <summary>
		/// Kwota
		/// </summary>
		[XmlAttribute("kwota")]
		public double Kwota { get; set; }
		/// <summary>
		/// Tytulem
		/// </summary>
		[XmlAttribute("tytulem")]
		public string Tytulem { get; set; }
		/// <summary>
		/// Klient
		/// </summary>
		[XmlAttribute("kli_id")]
		public int KliId { get; set; }
		/// <summary>
		/// Notatki
		/// </summary>
		[XmlAttribute("notatki")]
		public string Notatki { get; set; }
		/// <summary>
		/// Slownie
		/// </summary>
		[XmlAttribute("slownie")]
		public string Slownie { get; set; }

		#endregion

		public Kw() : base()
		{
			// Every string starts empty rather than null, so the list view and XML attributes
			// always get a value.
			Numer = string.Empty;
			KlientNazwa = string.Empty;
			KlientAdres = string.Empty;
			Tytulem = string.Empty;
			Notatki = string.Empty;
			Slownie = string.Empty;
		}

		public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
		{
			// The base is always called with the Default context. The columns below are added only
			// for Default.
			base.ToListViewItem (lvItem, BusinessDisplayContext.Default);
			if (businessDisplayContext == BusinessDisplayContext.Default)
			{
				// przypisujemy wartości poszczególnych kolumn
				lvItem.Text = Numer;
				// The order of the subitems must match the list's column order: client name,
				// address, date, title, amount.
				lvItem.SubItems.Add(KlientNazwa);
				lvItem.SubItems.Add(KlientAdres);
				lvItem.SubItems.Add(DataStr);
				lvItem.SubItems.Add(Tytulem);
				// N2 gives two decimals in the current culture, so 1234.5 shows as 1234.50 with
				// that culture's separators.
				lvItem.SubItems.Add(Kwota.ToString("N2"));
			} 
		}

		public override string ToString ()
		{
			return Numer;
		}

		// #############################################
		// P U B L I C   M E T H O D S
		// #############################################
		#region Metody publiczne

		/// <summary>
		/// Przypisuje wszystkie wartości z obiektu Kw przekazanego jako parametr.
		/// </summary>
		/// <param name="kw">Kw przekazana przez Parametr</param>
		public void Assign(Kw kw)
		{
			// The identifier is copied too, so a copy refers to the same database row, and
			// SaveToDB on it modifies rather than adds.
			KwId = kw.KwId;
			Numer = kw.Numer;
			Data = kw.Data;
			KlientNazwa = kw.KlientNazwa;
			KlientAdres = kw.KlientAdres;
			Kwota = kw.Kwota;
			Tytulem = kw.Tytulem;
			KliId = kw.KliId;
			Notatki = kw.Notatki;
			Slownie = kw.Slownie;
		}

		public Kw GetCopy()
		{
			var res = new Kw();
			res.Assign(this);
			return res;
		}

		public void SaveToDB ()
		{
			// dodajemy nowy obiekt
			if(KwId <= 0)
			{
				// A zero or negative KwId counts as new. If the adapter throws, no notification is
				// sent.
				Controller.Instance.Adapter.DodajKw(this);
				Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
			}
				// modyfikujemy istniejacy obiekt
			else
			{
				Controller.Instance.Adapter.ModyfikujKw(this);
				Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
			}
		}

		/// <summary>
		///  Pobiera z bazy danych dane aktualnego obiektu.
		/// </summary>
		public void UpdateFromDB()
		{
			Controller.Instance.Adapter.PobierzKw(this);
		}

		/// <summary>
		/// Usuwa z bazy danych aktualny obiekt.
		/// </summary>
		public void DeleteFromDB ()
		{
			// For an unsaved object (KwId of zero or less) nothing is deleted and no notification
			// is sent.
			if(KwId > 0)
			{
				Controller.Instance.Adapter.UsunKw(this);
				Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
			}
		}

		#endregion
	}
}
