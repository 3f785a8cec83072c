/*
 * Holds one application user (names, login, SID, administrator flag) as XML attributes, shows it
 * as a list row or display name, and copies it field by field. Login, password change, save,
 * reload and delete are passed to the shared controller's adapter, with the user object itself as
 * the first argument. Saves and deletes then post a notification. A non-positive UzytId marks a
 * user not yet stored.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

using DRANEREL.Infrastructure;

namespace DRANEREL.Business {
	[XmlRoot("uzytkownik")]
	public class Uzytkownik: BusinessObject {
		[XmlAttribute("uzyt_id")]
		public int UzytId {
			get { return Id; }
			set { Id = value; }
		}

		[XmlAttribute("imie")]
		public string Imie { get; set; }
		
		[XmlAttribute("nazwisko")]
		public string Nazwisko { get; set; }
		
		[XmlAttribute("login")]
		public string Login { get; set; }
		
		[XmlAttribute("sid")]
		public string Sid { get; set; }

		[XmlAttribute("administrator")]
		public bool Administrator { get; set; }

		public Uzytkownik() {
			Imie = String.Empty;
			Nazwisko = String.Empty;
			Login = String.Empty;
			Sid = String.Empty;
		}

		/// <summary>
		/// Only the Default context fills columns: login, first name, last name, and the
		/// administrator flag through Utils.BooleanToYesNo. The SID is not shown.
		/// </summary>
		public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext) {
			base.ToListViewItem(lvItem, BusinessDisplayContext.Default);
			switch (businessDisplayContext) {
				case BusinessDisplayContext.Default:
					lvItem.Text = Login;
					lvItem.SubItems.Add(Imie);
					lvItem.SubItems.Add(Nazwisko);
					lvItem.SubItems.Add(Utils.BooleanToYesNo(Administrator));
				break;

			}
		}

		public override string ToString() {
			// With Imie "A" and Nazwisko "B" this gives "A B". Two empty names give a single
			// space.
			return Imie + " " + Nazwisko;
		}

		public void Assign(Uzytkownik uzytkownik) {
			UzytId = uzytkownik.UzytId;
			Login = uzytkownik.Login;
			Imie = uzytkownik.Imie;
			Nazwisko = uzytkownik.Nazwisko;
			Sid = uzytkownik.Sid;
			Administrator = uzytkownik.Administrator;
		}

		/// <summary>
		/// The copy shares UzytId with the source, so saving it modifies the same user instead of
		/// adding one.
		/// </summary>
		public Uzytkownik GetCopy() {
			Uzytkownik newUzytkownik = new Uzytkownik();
			newUzytkownik.Assign(this);
			return newUzytkownik;
		}

		public void Zaloguj(string login, string haslo) {
			// Passes this instance together with the typed credentials. Whatever the adapter fills
			// in lands on this object.
			Controller.Instance.Adapter.UzytkownikZaloguj(this, login, haslo);
		}

		public void UstawHaslo(string haslo) {
			Controller.Instance.Adapter.UzytkownikUstawHaslo(this, haslo);
		}
		#region Database methods
		/// <summary>
		/// If the adapter throws, the notification is skipped and the exception reaches the caller.
		/// </summary>
		public void SaveToDB() {
			if (UzytId <= 0) {
				Controller.Instance.Adapter.DodajUzytkownika(this);
				Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
			} else {
				Controller.Instance.Adapter.ModyfikujUzytkownika(this);
				Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
			}
		}

		public void UpdateFromDB() {
			Controller.Instance.Adapter.PobierzUzytkownika(this);
		}

		public void DeleteFromDB() {
			// Unsaved users (UzytId <= 0) are left alone, with no adapter call and no
			// notification.
			if (UzytId > 0) {
				Controller.Instance.Adapter.UsunUzytkownika(this);
				Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
			}
		}
		#endregion
	}
}
