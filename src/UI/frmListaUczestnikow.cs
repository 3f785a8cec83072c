/*
 * Lists camp participants filtered by camp, search text, a three-part camp symbol and payment
 * status, and can also act as a picker when opened with doWyboru set. The constructor loads the
 * camps and runs the first search. Every search goes through WyswietlListeUczestnikow: the adapter
 * query, then the status filter, then the list view, then row numbering and button states. Notify
 * keeps the list view in step with participant changes made in child windows, without running the
 * query again. Toolbar actions work on the Tag of the first selected row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DRANEREL.Business;
using DRANEREL.Infrastructure;


namespace DRANEREL.UI
{
	public partial class frmListaUczestnikow : BaseForm
	{
		#region Private fields

		private const string wszystkie = "(wszystkie)";

		private bool doWyboru;

		#endregion

		#region Public properties

		public Uczestnik WybranyUczestnik { get; set; }

		#endregion

		#region Constructor and destructor

		public frmListaUczestnikow(bool doWyboru, Oboz oboz)
		{
			InitializeComponent();

			this.doWyboru = doWyboru;
			// Must follow InitializeComponent, because picker mode replaces the double-click
			// button that the designer set to Modyfikuj.
			ustawDoWyboru();

			// Index 0 is the "(wszystkie)" entry, so the first load does not filter by payment
			// status.
			cmbStanOplat.SelectedIndex = 0;

			List<Oboz> oboz_lista = Controller.Instance.Adapter.PobierzListeObozow(new Sezon(), "%%", true);
			// A camp passed in that the query did not return (ObozId above 0) is appended, so it
			// can still be selected below.
			if (oboz.ObozId > 0 && oboz_lista.Find(ob => ob.ObozId == oboz.ObozId) == null)
				oboz_lista.Add(oboz);

			// This placeholder sits at index 0 of the camp list and shows "(wszystkie)" as its
			// symbol.
			var item = new Oboz();
			item.Symbol1 = wszystkie;
			oboz_lista.Insert(0, item);

			cmbObozy.Activate(oboz_lista);
			cmbObozy.SelectedId = oboz.ObozId;

			WyswietlListeUczestnikow();

			tbSzukaj.Select();
		}

		#endregion

		#region Private methods

		private void ustawDoWyboru()
		{
			if (doWyboru)
			{
				tsAkcje.SelectMode = true;
				lvUczestnicy.DefaultDoubleClickButton = tsAkcje.SelectButton;
			}
		}

		/// <summary>
		/// Writes 1..n into the first column in the current row order. It is rerun after every
		/// refill and every notification, because rows may have been added or removed.
		/// </summary>
		private void NadajLp()
		{
			for (int loop = 0; loop < lvUczestnicy.Items.Count; loop++)
				lvUczestnicy.Items[loop].Text = (loop+1).ToString();
		}

		private void btnSzukaj_Click(object sender, EventArgs e)
		{
			WyswietlListeUczestnikow();
		}

		/// <summary>
		/// Holds everything the adapter returned, before the payment-status filter is applied.
		/// </summary>
		private List<Uczestnik> listaUczestnikow = new List<Uczestnik>();
		private void WyswietlListeUczestnikow()
		{
			lvUczestnicy.Items.Clear();

			listaUczestnikow = Controller.Instance.Adapter.PobierzListeUczestnikow(
                (Oboz) cmbObozy.SelectedItem, 
                Utils.FormatFilter(tbSzukaj.Text), 
                tbSymbol1.Text, 
                tbSymbol2.Text, 
                tbSymbol3.Text);
			
			foreach (var uczestnik in listaUczestnikow)
			{
				// The combo index is compared with the numeric StanOplat value, and index 0 turns
				// the filter off. For example, with index 2 ("w trakcie") only participants whose
				// (int)StanOplat is 2 are shown.
				if ((int)uczestnik.StanOplat != cmbStanOplat.SelectedIndex && cmbStanOplat.SelectedIndex != 0)
					continue;
				var item = new ListViewItem();
				uczestnik.ToListViewItem(item, BusinessDisplayContext.Default);
				lvUczestnicy.Items.Add(item);
			}
			NadajLp();
			RefreshControlsState();
		}

		private void RefreshControlsState()
		{
			// All action buttons, including Wybierz in picker mode, are enabled only while a row
			// is selected.
			tsAkcje.SelectButtonEnabled =
				tsbDodajWplate.Enabled =
				tsbWplaty.Enabled =
				tsbEmail.Enabled =
				tsbModyfikuj.Enabled =
				tsbUsun.Enabled = 
						lvUczestnicy.SelectedItems.Count > 0;

			// Counts the rows actually shown, after status filtering.
			tslPobrano.Text = "Pobrano: " + lvUczestnicy.Items.Count;
		}

		private void tsbDelete_Click(object sender, EventArgs e)
		{
			if (lvUczestnicy.SelectedItems.Count > 0)
			{
				if (MessageBox.Show("Usunąć tego uczestnika?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
				    try
				    {
				        var uczestnik = (Uczestnik)lvUczestnicy.SelectedItems[0].Tag;

                        // The participant can be deleted only when the price equals the amount
                        // still due. For example, 1000 and 1000 passes, while 1000 and 400 throws,
                        // and the message box below shows the error.
                        if (uczestnik.CenaObozu != uczestnik.DoZaplaty)
                            throw new Exception("Nie mozna usunąć uczestnika, ponieważ ma on niezbilansowane saldo.");

                        // Payments and payers are deleted first, then the participant.
                        Controller.Instance.Adapter.PobierzListeWplat(uczestnik).ForEach(wplata => wplata.DeleteFromDB());

                        Controller.Instance.Adapter.PobierzListePlatnikow(uczestnik).ForEach(platnik => platnik.DeleteFromDB());

				        uczestnik.DeleteFromDB();
				    }
				    catch (Exception ex)
				    {
				        MessageBox.Show(ex.Message, @"Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }					
				}
			}
		}

		private void tsbNowyUczestnik_Click(object sender, EventArgs e)
		{
			var uczestnik = new Uczestnik();
			if (cmbObozy.SelectedItem != null)
				uczestnik.Oboz = (Oboz) cmbObozy.SelectedItem;
            var frmUczestnik = new frmUczestnik(uczestnik);
            OpenChildWindow(frmUczestnik);
		}

		public override void Notify(Notification notification)
		{
			base.Notify(notification);

			if (notification.Obj is Uczestnik)
			{
				lvUczestnicy.NotifyItem(notification.Obj, notification.NotificationType, BusinessDisplayContext.Default);
				RefreshControlsState();
				NadajLp();
			}
		}

		private void tsbModify_Click(object sender, EventArgs e)
		{
			if (lvUczestnicy.SelectedItems.Count > 0)
			    OpenChildWindow(new frmUczestnik((Uczestnik) lvUczestnicy.SelectedItems[0].Tag));		    
		}

		private void lvUczestnicy_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			RefreshControlsState();
			if (lvUczestnicy.SelectedItems.Count == 0)
			{
				// Cleared on deselection, so a picker caller never reads a stale choice.
				WybranyUczestnik = null;
				return;
			}
			WybranyUczestnik = (Uczestnik)lvUczestnicy.SelectedItems[0].Tag;
		}

		private void tsAkcje_CloseClick(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Shared by the search box and all three symbol boxes. Return runs the search, and Down
		/// moves to the first list row.
		/// </summary>
		private void tbSzukaj_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				btnSzukaj.PerformClick();

			if (e.KeyCode == Keys.Down)
				lvUczestnicy.SelectFirstItem();
		}

		private void tsAkcje_SelectClick(object sender, EventArgs e)
		{
			// Setting DialogResult closes a modal picker; the caller then reads WybranyUczestnik.
			DialogResult = DialogResult.OK;
		}

		private void tsAkcje_CancelClick(object sender, EventArgs e)
		{
			Close();
		}

		private void tsbWplaty_Click(object sender, EventArgs e)
		{
		    if (lvUczestnicy.SelectedItems.Count > 0)			
				OpenChildWindow(new frmWplaty((Uczestnik) (lvUczestnicy.SelectedItems[0].Tag)));
		}

		private void tsbEmail_Click(object sender, EventArgs e)
		{
			if (lvUczestnicy.SelectedItems.Count > 0)
			{
				var uczestnik = (Uczestnik) (lvUczestnicy.SelectedItems[0].Tag);
				System.Diagnostics.Process.Start("xdg-open", "mailto:" + uczestnik.Klient.Email);
			}
		}

		private void cmbObozy_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				btnSzukaj.PerformClick();
		}

		private void tsmiWydrukListaUczestnikowWydruk_Click(object sender, EventArgs e)
		{
			Wydruki.ListaUczestnikow(lvUczestnicy.GetBusinessObjectList().Cast<Uczestnik>().ToList(), false);
		}

		private void tsbDodajWplate_Click(object sender, EventArgs e)
		{
			if (lvUczestnicy.SelectedItems.Count > 0)
			{
				var uczestnik = (Uczestnik)(lvUczestnicy.SelectedItems[0].Tag);
				var wplata = new Wplata();
                // The new payment gets a copy of the participant rather than the listed instance.
                wplata.Uczestnik = uczestnik.GetCopy();
				var frmWplata = new frmWplata(wplata);
                OpenChildWindow(frmWplata);
			}
		}

		private void tsmiWydrukListaPlatnikowWydruk_Click(object sender, EventArgs e)
		{
			Wydruki.ListaPlatnikow(lvUczestnicy.GetBusinessObjectList().Cast<Uczestnik>().ToList(), false);
		}

		private void tsmiWydrukListaPlatnosciWydruk_Click(object sender, EventArgs e)
		{
			Wydruki.ListaPlatnosci(lvUczestnicy.GetBusinessObjectList().Cast<Uczestnik>().ToList(), false);
		}

		/// <summary>
		/// F5 clears the text filters and the status filter but keeps the chosen camp, then
		/// searches again. Insert opens a new participant.
		/// </summary>
		private void frmListaUczestnikow_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5)
			{
				tbSzukaj.Text = string.Empty;
				tbSymbol1.Text = string.Empty;
				tbSymbol2.Text = string.Empty;
				tbSymbol3.Text = string.Empty;
				cmbStanOplat.SelectedIndex = 0;
				btnSzukaj.PerformClick();
			}
			else if (e.KeyCode == Keys.Insert)
				tsbNowyUczestnik.PerformClick();
		}

		/// <summary>
		/// The preview handlers pass true and the direct-print handlers pass false. Both print only
		/// the objects currently in the list view, so the active filters apply.
		/// </summary>
		private void tsmiWydrukListaUczestnikowWydrukPodglad_Click(object sender, EventArgs e)
		{
			Wydruki.ListaUczestnikow(lvUczestnicy.GetBusinessObjectList().Cast<Uczestnik>().ToList(), true);
		}

		private void tsmiWydrukListaPlatnikowWydrukPodglad_Click(object sender, EventArgs e)
		{
			Wydruki.ListaPlatnikow(lvUczestnicy.GetBusinessObjectList().Cast<Uczestnik>().ToList(), true);
		}

		private void tsmiWydrukListaPlatnosciWydrukPodglad_Click(object sender, EventArgs e)
		{
			Wydruki.ListaPlatnosci(lvUczestnicy.GetBusinessObjectList().Cast<Uczestnik>().ToList(), true);
		}

		#endregion
	}
}
