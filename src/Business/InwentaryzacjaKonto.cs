/*
 * Holds one inventory account record (number, description, value) as XML attributes, shows it as a
 * list row or text, copies it field by field, and saves, reloads or deletes it through the shared
 * controller's adapter. Saves and deletes then post a notification to the controller's notifier. A
 * non-positive id marks a record that has not been stored yet.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

using DRANEREL.Infrastructure;

namespace DRANEREL.Business {
	[XmlRoot("inwentaryzacja_konto")]
	public class InwentaryzacjaKonto: BusinessObject {
		[XmlAttribute("inko_id")]
		public int InkoId {
			get { return Id; }
			set { Id = value; }
		}

		[XmlAttribute("numer")]
		public string Numer { get; set; }

		[XmlAttribute("opis")]
		public string Opis { get; set; }

		[XmlAttribute("wartosc")]
		public decimal Wartosc { get; set; }

		public InwentaryzacjaKonto() {
			Numer = String.Empty;
			Opis = String.Empty;
		}

		#region System.Object overrides
		/// <summary>
		/// The base row setup always runs with the Default context. Columns are filled only for
		/// Default: number, then description, then the value with two decimals, e.g. 1234.5 gives
		/// "1,234.50" under an en-US culture.
		/// </summary>
		public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext) {
			base.ToListViewItem(lvItem, BusinessDisplayContext.Default);
			switch (businessDisplayContext) {
				case BusinessDisplayContext.Default:
					lvItem.Text = Numer;
					lvItem.SubItems.Add(Opis);
					lvItem.SubItems.Add(Wartosc.ToString("N2"));
				break;
			}
		}

		public override string ToString() {
			// With Numer "100" and Opis "Kasa" this gives "100 (Kasa)". An empty Opis gives just
			// "100".
			if (Opis != String.Empty)
				return Numer + " (" + Opis + ")";
			return Numer;
		}
		#endregion

		#region BusinessObject like methods
		public void Assign(InwentaryzacjaKonto inwentaryzacjaKonto) {
			InkoId = inwentaryzacjaKonto.InkoId;
			Numer = inwentaryzacjaKonto.Numer;
			Opis = inwentaryzacjaKonto.Opis;
			Wartosc = inwentaryzacjaKonto.Wartosc;
		}

		public InwentaryzacjaKonto GetCopy() {
			// The copy keeps the source's InkoId, so saving the copy takes the modify path for the
			// same record.
			InwentaryzacjaKonto newInwentaryzacjaKonto = new InwentaryzacjaKonto();
			newInwentaryzacjaKonto.Assign(this);
			return newInwentaryzacjaKonto;
		}
		#endregion
		#region Database methods
		public void SaveToDB() {
			// A non-positive id takes the add path, and any other id takes the modify path. If the
			// adapter call throws, no notification is sent.
			if (InkoId <= 0) {
				Controller.Instance.Adapter.InwentaryzacjaKontoDodaj(this);
				Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
				return;
			}
			Controller.Instance.Adapter.InwentaryzacjaKontoModyfikuj(this);
			Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
		}

		public void UpdateFromDB() {
			Controller.Instance.Adapter.InwentaryzacjaKontoPobierz(this);
		}

		public void DeleteFromDB() {
			// An unsaved record has nothing to delete, so it returns without calling the adapter
			// or notifying.
			if (InkoId <= 0)
				return;
			Controller.Instance.Adapter.InwentaryzacjaKontoUsun(this);
			Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
		}
		#endregion
	}
}
