/*
 * A record that maps its own fields and three owned sub-objects (InwentaryzacjaSymbol with its
 * InwentaryzacjaKonto, InwentaryzacjaMiejsce and JednostkaMiary) onto XML attributes of one
 * element, by delegating property getters and setters to those sub-objects. The constructor
 * creates the sub-objects, so the delegating properties work straight after construction,
 * including when XmlSerializer fills a new instance. The same object renders itself into a
 * ListViewItem, copies itself through Assign and GetCopy, and persists through
 * Controller.Instance.Adapter, raising Notifier notifications after each adapter call. Saving or
 * moving an operation also reloads and re-notifies the operations linked to it through
 * PrzychodInopId, so those get refreshed too.
 */
using System;
using System.Xml.Serialization;
using DRANEREL.Infrastructure;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;

namespace DRANEREL.Business
{
	[XmlRoot("inwentaryzacja_operacja")]
	public class InwentaryzacjaOperacja : BusinessObject
	{
		/// <summary>
		/// Alias of the base Id, so the key is written to XML as inop_id and SaveToDB and
		/// DeleteFromDB can test it.
		/// </summary>
		[XmlAttribute("inop_id")]
		public int InopId
		{
			get {return Id;}
			set {Id = value;}
		}

		[XmlIgnore()]
		public InwentaryzacjaSymbol InwentaryzacjaSymbol
		{
			get;
			set;
		}

		/// <summary>
		/// Reads and writes go straight to InwentaryzacjaSymbol, so assigning null to that property
		/// makes this and the next two attributes throw NullReferenceException.
		/// </summary>
		[XmlAttribute("insy_id")]
		public int InsyId
		{
			get{return InwentaryzacjaSymbol.InsyId;}
			set{InwentaryzacjaSymbol.InsyId = value;}
		}

		[XmlAttribute("insy_symbol")]
		public string InsySymbol
		{
			get{return InwentaryzacjaSymbol.Symbol;}
			set{InwentaryzacjaSymbol.Symbol = value;}
		}

		[XmlAttribute("insy_nazwa")]
		public string InsyNazwa
		{
			get{return InwentaryzacjaSymbol.Nazwa;}
			set{InwentaryzacjaSymbol.Nazwa = value;}
		}

		/// <summary>
		/// Two levels deep: this also needs InwentaryzacjaSymbol.InwentaryzacjaKonto to be non-null
		/// when serialising or deserialising.
		/// </summary>
		[XmlAttribute("insy_inko_id")]
		public int InsyInkoId
		{
			get{return InwentaryzacjaSymbol.InwentaryzacjaKonto.InkoId;}
			set{InwentaryzacjaSymbol.InwentaryzacjaKonto.InkoId = value;}
		}

		[XmlAttribute("insy_inko_numer")]
		public string InsyInkoNumer
		{
			get{return InwentaryzacjaSymbol.InwentaryzacjaKonto.Numer;}
			set{InwentaryzacjaSymbol.InwentaryzacjaKonto.Numer = value;}
		}

		[XmlIgnore()]
		public InwentaryzacjaMiejsce InwentaryzacjaMiejsce
		{
			get;
			set;
		}

		[XmlAttribute("inmi_id")]
		public int InmiId
		{
			get{return InwentaryzacjaMiejsce.InmiId;}
			set{InwentaryzacjaMiejsce.InmiId = value;}
		}

		[XmlAttribute("inmi_nazwa")]
		public string InmiNazwa
		{
			get{return InwentaryzacjaMiejsce.Nazwa;}
			set{InwentaryzacjaMiejsce.Nazwa = value;}
		}

		[XmlIgnore()]
		public JednostkaMiary JednostkaMiary
		{
			get;
			set;
		}

		[XmlAttribute("jemi_id")]
		public int JemiId
		{
			get{return JednostkaMiary.JemiId;}
			set{JednostkaMiary.JemiId = value;}
		}

		[XmlAttribute("jemi_skrot")]
		public string JemiSkrot
		{
			get{return JednostkaMiary.Skrot;}
			set{JednostkaMiary.Skrot = value;}
		}

		[XmlAttribute("numer")]
		public int Numer
		{
			get;
			set;
		}

		[XmlIgnore()]
		public DateTime Data
		{
			get;
			set;
		}

		/// <summary>
		/// XML form of Data. Only the date part is written, so a Data carrying a time of day comes
		/// back as midnight after a round trip. Parsing uses Utils.InternalCultureInfo rather than
		/// the current culture.
		/// </summary>
		[XmlAttribute("data")]
		public string DataStr 
		{
			get
			{
				return Data.ToString("yyyy-MM-dd");
			}
			set
			{
				Data = DateTime.Parse(
					value,
					Utils.InternalCultureInfo
					);
			}
		}


		[XmlAttribute("cena_jednostkowa")]
		public decimal CenaJednostkowa
		{
			get;
			set;
		}

		[XmlAttribute("ilosc")]
		public int Ilosc
		{
			get;
			set;
		}

		/// <summary>
		/// Derived and not serialised. For example, Ilosc 3 and CenaJednostkowa 12.50 give 37.50.
		/// </summary>
		[XmlIgnore()]
		public decimal Wartosc
		{
			get
			{
				return this.Ilosc * this.CenaJednostkowa;
			}
		}

		[XmlAttribute("stan_aktualny")]
		public int StanAktualny
		{
			get;
			set;
		}

		[XmlAttribute("symbol_i_nr_dowodu")]
		public string SymbolINrDowodu
		{
			get;
			set;
		}

		[XmlAttribute("numer_fabryczny")]
		public string NumerFabryczny
		{
			get;
			set;
		}

		[XmlAttribute("przychodowa")]
		public bool Przychodowa
		{
			get;
			set;
		}

		/// <summary>
		/// For an operation with Przychodowa false, SaveToDB uses this as the InopId of the linked
		/// operation that it reloads and re-notifies.
		/// </summary>
		[XmlAttribute("przychod_inop_id")]
		public int PrzychodInopId
		{
			get;
			set;
		}

		[XmlAttribute("przychod_numer")]
		public int PrzychodNumer
		{
			get;
			set;
		}

		[XmlAttribute("uwagi")]
		public string Uwagi
		{
			get;
			set;
		}

		[XmlAttribute("ilosc_stan_po_operacji")]
		public int IloscStanPoOperacji
		{
			get;
			set;
		}

		[XmlAttribute("wartosc_stan_po_operacji")]
		public decimal WartoscStanPoOperacji
		{
			get;
			set;
		}

		/// <summary>
		/// Display label chosen only from Przychodowa.
		/// </summary>
		[XmlIgnore()]
		public string Typ
		{
			get
			{
				if (this.Przychodowa == true)
					return "przychód";
				else return "rozchód";
			}
		}
		#region BusinessObject Members

		/// <summary>
		/// Sub-objects are created here so that the delegating properties and Assign never meet
		/// null. The strings start empty so the list-view subitems and Assign get empty text rather
		/// than null.
		/// </summary>
		public InwentaryzacjaOperacja()
		{
			this.InwentaryzacjaMiejsce = new InwentaryzacjaMiejsce();
			this.InwentaryzacjaSymbol = new InwentaryzacjaSymbol();
			this.JednostkaMiary = new JednostkaMiary();
            this.NumerFabryczny = String.Empty;
            this.SymbolINrDowodu = String.Empty;
            this.Uwagi = String.Empty;
		}

		/// <summary>
		/// The base is always called with Default, whatever context was asked for. Columns are
		/// added only for Default and Alternative1, and Alternative1 leaves out the symbol column,
		/// so every later column moves one place to the left.
		/// </summary>
		public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
		{
			base.ToListViewItem (lvItem, BusinessDisplayContext.Default);
			
			if (   (businessDisplayContext == BusinessDisplayContext.Default)
				|| (businessDisplayContext == BusinessDisplayContext.Alternative1) )
			{
				lvItem.Text = "";

				lvItem.SubItems.Add(this.Numer.ToString());
				
				if (this.Przychodowa == true) 
				{
					lvItem.ForeColor = Color.Black;
				}
				else
				{
					lvItem.ForeColor = Color.Red;
				}
				
				// Checked after the black/red choice, so a zero StanAktualny turns the row gray
				// whether or not the operation is Przychodowa.
				if (this.StanAktualny == 0)
				{
					lvItem.ForeColor = Color.Gray;
				}


				lvItem.SubItems.Add(this.Data.ToString("dd-MM-yyyy"));

				if (businessDisplayContext == BusinessDisplayContext.Default)
					lvItem.SubItems.Add(this.InwentaryzacjaSymbol.ToString());

				lvItem.SubItems.Add(Ilosc.ToString("N0"));
				lvItem.SubItems.Add(this.JednostkaMiary.Skrot);
				lvItem.SubItems.Add(this.CenaJednostkowa.ToString("N2"));
				lvItem.SubItems.Add(this.Wartosc.ToString("N2"));
				lvItem.SubItems.Add(this.SymbolINrDowodu);
				lvItem.SubItems.Add(this.NumerFabryczny);
				// The PrzychodNumer column is filled only when Przychodowa is false, while the
				// StanAktualny column further on is filled only when it is true. Each row
				// therefore has exactly one of the two columns blank.
				if (Przychodowa) 
				{
					lvItem.SubItems.Add(String.Empty);
				}
				else 
				{
					lvItem.SubItems.Add(PrzychodNumer.ToString());
				}
				lvItem.SubItems.Add(this.InwentaryzacjaMiejsce.ToString());
				lvItem.SubItems.Add(this.Uwagi);
				if (this.Przychodowa == true)
				{
					lvItem.SubItems.Add(this.StanAktualny.ToString("N0"));
				}
				else
				{
					lvItem.SubItems.Add(String.Empty);
				}
			}
		}

		public override string ToString()
		{
			return this.Numer.ToString();
		}

		/// <summary>
		/// Copies every value field, including InopId. The sub-objects are filled in place through
		/// their own Assign, so this object keeps its own sub-object instances and does not share
		/// them with the source.
		/// </summary>
		public void Assign(InwentaryzacjaOperacja inwentaryzacjaOperacja)
		{
			this.CenaJednostkowa = inwentaryzacjaOperacja.CenaJednostkowa;
			this.Data = inwentaryzacjaOperacja.Data;
			this.Ilosc = inwentaryzacjaOperacja.Ilosc;
			this.IloscStanPoOperacji = inwentaryzacjaOperacja.IloscStanPoOperacji;
			this.InopId = inwentaryzacjaOperacja.InopId;
			this.InwentaryzacjaMiejsce.Assign(inwentaryzacjaOperacja.InwentaryzacjaMiejsce);
			this.InwentaryzacjaSymbol.Assign(inwentaryzacjaOperacja.InwentaryzacjaSymbol);
			this.Numer = inwentaryzacjaOperacja.Numer;
			this.NumerFabryczny = inwentaryzacjaOperacja.NumerFabryczny;
			this.PrzychodInopId = inwentaryzacjaOperacja.PrzychodInopId;
			this.PrzychodNumer = inwentaryzacjaOperacja.PrzychodNumer;
			this.Przychodowa = inwentaryzacjaOperacja.Przychodowa;
			this.SymbolINrDowodu = inwentaryzacjaOperacja.SymbolINrDowodu;
			this.StanAktualny = inwentaryzacjaOperacja.StanAktualny;
			this.Uwagi = inwentaryzacjaOperacja.Uwagi;
			this.IloscStanPoOperacji = inwentaryzacjaOperacja.IloscStanPoOperacji;
			this.WartoscStanPoOperacji = inwentaryzacjaOperacja.WartoscStanPoOperacji;
			this.JednostkaMiary.Assign(inwentaryzacjaOperacja.JednostkaMiary);
		}

		/// <summary>
		/// Copy built through Assign, so it carries the same InopId and separate sub-object
		/// instances.
		/// </summary>
		public InwentaryzacjaOperacja GetCopy()
		{
			InwentaryzacjaOperacja inwentaryzacjaOperacja = new InwentaryzacjaOperacja();
			inwentaryzacjaOperacja.Assign(this);
			return inwentaryzacjaOperacja;
		}

		/// <summary>
		/// An InopId of zero or less marks an unsaved operation and goes to the add call; any other
		/// value goes to the modify call. Each path sends its Added or Modified notification right
		/// after the adapter call.
		/// </summary>
		public void SaveToDB()
		{
			if (this.InopId <= 0 )
			{
				Controller.Instance.Adapter.InwentaryzacjaOperacjaDodaj(this);
				Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
				if (Przychodowa == false) 
				{
					// A blank instance with only InopId set is loaded fresh, so the notification
					// carries the linked operation's current stored state rather than this
					// object's data.
					InwentaryzacjaOperacja inwentaryzacjaOperacja = new InwentaryzacjaOperacja();
					inwentaryzacjaOperacja.InopId = this.PrzychodInopId;
					inwentaryzacjaOperacja.UpdateFromDB();
					Controller.Instance.Notifier.Notify(new Notification(inwentaryzacjaOperacja, NotificationType.Modified));					
				}
			}
			else
			{
				Controller.Instance.Adapter.InwentaryzacjaOperacjaModyfikuj(this);
				Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
				if (Przychodowa == false) 
				{
					InwentaryzacjaOperacja inwentaryzacjaOperacja = new InwentaryzacjaOperacja();
					inwentaryzacjaOperacja.InopId = this.PrzychodInopId;
					inwentaryzacjaOperacja.UpdateFromDB();
					Controller.Instance.Notifier.Notify(new Notification(inwentaryzacjaOperacja, NotificationType.Modified));					
				}
				else
				{
					// This is a modified Przychodowa operation. The code fetches the operations
					// for its account, with an empty symbol, an empty place and a "%%" pattern. It
					// then keeps those whose PrzychodInopId points at this operation and
					// re-notifies each one, so views showing them refresh.
					List<InwentaryzacjaOperacja> operacje = 
						Controller.Instance.Adapter.InwentaryzacjaOperacjaLista(this.InwentaryzacjaSymbol.InwentaryzacjaKonto.GetCopy(), 
						new InwentaryzacjaSymbol(), 
						new InwentaryzacjaMiejsce(), 
						"%%", 
						true);
					foreach(InwentaryzacjaOperacja operacja in operacje.FindAll(delegate(InwentaryzacjaOperacja io) { return io.PrzychodInopId == this.InopId; }))
					{
						Controller.Instance.Notifier.Notify(new Notification(operacja, NotificationType.Modified));					
					}
				}
			}
		}

		public void Przeniesienie()
		{
//			Przeniesienie oznacza, że istniejąca operacja jest kasowana w wybranym miejscu (wtedy na 
//			zasadzie rozchodu bez przeliczania stanu) oraz dodawana operacja na tej samej zasadzie, jak 
//			przyjęcie zewnętrzne, w nowym miejscu

			int oldInopId = this.InopId;

			// oldInopId is taken before this call so that the earlier operation can still be
			// reloaded afterwards, even if the call changes this object's InopId. This object is
			// then announced as Added.
			Controller.Instance.Adapter.InwentaryzacjaOperacjaPrzeniesienie(this);
			Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));

			// aktualizuj rozchodową operację
			InwentaryzacjaOperacja inwentaryzacjaOperacja = new InwentaryzacjaOperacja();
			inwentaryzacjaOperacja.InopId = oldInopId;
			inwentaryzacjaOperacja.UpdateFromDB();
			Controller.Instance.Notifier.Notify(new Notification(inwentaryzacjaOperacja, NotificationType.Modified));	
		}

		/// <summary>
		/// Callers set InopId first, as SaveToDB and Przeniesienie do, then this object is passed
		/// to the adapter to be filled.
		/// </summary>
		public void UpdateFromDB()
		{
			Controller.Instance.Adapter.InwentaryzacjaOperacjaPobierz(this);
		}

		/// <summary>
		/// An unsaved operation (InopId of zero or less) is skipped silently: no adapter call and
		/// no Deleted notification.
		/// </summary>
		public void DeleteFromDB()
		{
			if (this.InopId > 0)
			{
				Controller.Instance.Adapter.InwentaryzacjaOperacjaUsun(this);
				Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
			}
		}
		#endregion
	}
}
