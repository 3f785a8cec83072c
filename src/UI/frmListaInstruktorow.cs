/*
 * Shows instructors in a list that can be searched and filtered, with toolbar actions on the
 * selected row. The search text and the archive checkbox go to the adapter fetch. The
 * payment-status combo then filters the fetched records locally before they become list rows, and
 * the rows are then numbered. Selection drives which buttons are enabled and sets
 * WybranyInstruktor. When doWyboru is set, the form works as a picker that closes with
 * DialogResult.OK. Changes made in child windows come back through Notify, which updates rows in
 * place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.Infrastructure;

namespace DRANEREL.UI
{
    public partial class frmListaInstruktorow : BaseForm
    {
        /// <summary>
        /// Follows the list selection and is null when nothing is selected; in picker mode the
        /// caller reads it after OK.
        /// </summary>
        public Instruktor WybranyInstruktor { get; set; }
        /// <summary>
        /// Holds every record from the last fetch, including those the payment-status filter kept
        /// out of the list view.
        /// </summary>
        List<Instruktor> listaInstruktorow = new List<Instruktor>();
        /// <summary>
        /// Becomes the first combo entry in InitializeComponent, so index 0 means no payment-status
        /// filter.
        /// </summary>
        private const string wszystkie = "(wszystkie)";
        bool doWyboru;

        public frmListaInstruktorow(bool doWyboru)
        {
            InitializeComponent();

            this.doWyboru = doWyboru;
            ustawDoWyboru();

            // Must be set before the first load: the filter in WyswietlListeInstruktorow compares
            // against SelectedIndex, and index 0 shows all rows.
            cmbStanOplat.SelectedIndex = 0;

            WyswietlListeInstruktorow();
            tbSzukaj.Select();
        }

        void ustawDoWyboru()
        {
            if (doWyboru)
            {
                tsAkcje.SelectMode = true;
                // In picker mode, a double-click chooses the row instead of opening it for
                // editing.
                lvInstruktorzy.DefaultDoubleClickButton = tsAkcje.SelectButton;
            }
        }

        /// <summary>
        /// Writes 1..n into the first ("Lp.") column in current display order; a row added or
        /// removed through Notify would otherwise leave gaps or duplicates.
        /// </summary>
        void NadajLp()
        {
            for (int i = 0; i < lvInstruktorzy.Items.Count; i++)
            {
                lvInstruktorzy.Items[i].Text = (i + 1).ToString();
            }
        }

        private void btnSzukaj_Click(object sender, EventArgs e)
        {
            WyswietlListeInstruktorow();
        }

        /// <summary>
        /// Rebuilds the list from the database on every call rather than filtering rows already
        /// shown.
        /// </summary>
        void WyswietlListeInstruktorow()
        {
            lvInstruktorzy.Items.Clear();

            listaInstruktorow = Controller.Instance.Adapter.PobierzListeInstruktorow(Utils.FormatFilter(tbSzukaj.Text), cbArchiwum.Checked);

            ListViewItem newItem;
            foreach (Instruktor instruktor in listaInstruktorow)
            {
                // The integer value of StanOplat must match a combo position: a record whose
                // status casts to 2 is shown only when "opłacony" (index 2) or index 0 is
                // selected.
                if ((int)instruktor.StanOplat == cmbStanOplat.SelectedIndex || cmbStanOplat.SelectedIndex == 0)
                {
                    newItem = new ListViewItem();
                    instruktor.ToListViewItem(newItem, BusinessDisplayContext.Default);
                    lvInstruktorzy.Items.Add(newItem);
                }
            }

            // Runs after filtering, so numbers count only the visible rows.
            NadajLp();

            RefreshControlsState();
        }

        private void ArchiwizujDearchiwizuj(Instruktor instruktor)
        {
            // Reloads first so the flag is flipped from the stored state, not from what the row
            // showed.
            instruktor.UpdateFromDB();
            if (!instruktor.Archiwum)
                instruktor.Archiwum = true;
            else
                instruktor.Archiwum = false;
            instruktor.SaveToDB();
            // The list was fetched for one archive state, so the toggled record is removed instead
            // of redrawn.
            lvInstruktorzy.RemoveItem(instruktor);
            RefreshControlsState();
        }

        void RefreshControlsState()
        {
            // One chained assignment: every selection-dependent action becomes enabled exactly
            // when at least one row is selected.
            tsAkcje.SelectButtonEnabled =
                tsbDodajWplate.Enabled =
                    tsbWplaty.Enabled =
                        tsbEmail.Enabled =
                            tsbModyfikuj.Enabled =
                                tsbUsun.Enabled =
                                    tsmiWydrukKartotekaInstruktora.Enabled =
                                        lvInstruktorzy.SelectedItems.Count > 0;

            // Counts the displayed rows, which after status filtering can be fewer than
            // listaInstruktorow.
            tslPobrano.Text = @"Pobrano: " + lvInstruktorzy.Items.Count;

            tsmiWydrukKartotekaInstruktoraPodglad.Enabled = lvInstruktorzy.SelectedItems.Count > 0;
            if (lvInstruktorzy.SelectedItems.Count > 0)
            {
                tsbArchiwizujDearchiwizuj.Enabled = true;
                // The button caption comes from the flag on the row's Tag object, which is not
                // reloaded here.
                Instruktor instruktor = (Instruktor)lvInstruktorzy.SelectedItems[0].Tag;
                if (!instruktor.Archiwum)
                    tsbArchiwizujDearchiwizuj.Text = @"&Archiwizuj";
                else
                    tsbArchiwizujDearchiwizuj.Text = @"De&archiwizuj";
            }
            else
                tsbArchiwizujDearchiwizuj.Enabled = false;
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (lvInstruktorzy.SelectedItems.Count > 0)
            {
                // Only a Yes answer deletes; any exception from the delete is shown as a warning
                // box, and the row is not removed by this handler.
                if (MessageBox.Show("Usunąć tego instruktora?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    try
                    {
                        Instruktor instruktor = (Instruktor)lvInstruktorzy.SelectedItems[0].Tag;
                        instruktor.DeleteFromDB();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        private void tsbNowyInstruktor_Click(object sender, EventArgs e)
        {
            Instruktor nowyInstruktor = new Instruktor();
            frmInstruktor frmNowyInstruktor = new frmInstruktor(nowyInstruktor);
            OpenChildWindow(frmNowyInstruktor);
        }

        public override void Notify(Notification notification)
        {
            // The base handling runs first; list updates follow only for instructor objects.
            base.Notify(notification);
            if (notification.Obj is Instruktor)
            {
                // The list view adds, updates or removes the matching row, so the selection and
                // numbering must be refreshed afterwards.
                lvInstruktorzy.NotifyItem(notification.Obj, notification.NotificationType, BusinessDisplayContext.Default);
                RefreshControlsState();
                NadajLp();
            }
        }

        private void tsbModify_Click(object sender, EventArgs e)
        {
            if (lvInstruktorzy.SelectedItems.Count > 0)
            {
                Instruktor instruktor = (Instruktor)lvInstruktorzy.SelectedItems[0].Tag;
                frmInstruktor frmInstruktor = new frmInstruktor(instruktor);
                OpenChildWindow(frmInstruktor);
            }
        }

        private void lvInstruktorzy_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            RefreshControlsState();
            // ItemSelectionChanged also fires when a row is deselected, so the empty case clears
            // the chosen instructor.
            if (lvInstruktorzy.SelectedItems.Count == 0)
            {
                WybranyInstruktor = null;
                return;
            }

            WybranyInstruktor = (Instruktor)lvInstruktorzy.SelectedItems[0].Tag;
        }

        private void tsAkcje_CloseClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Also attached to the payment-status combo: Enter runs the search from either control,
        /// and Down moves into the list.
        /// </summary>
        private void tbSzukaj_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnSzukaj.PerformClick();
            if (e.KeyCode == Keys.Down)
                lvInstruktorzy.SelectFirstItem();
        }

        private void tsAkcje_SelectClick(object sender, EventArgs e)
        {
            // On a form shown modally, setting DialogResult closes it; the caller then reads
            // WybranyInstruktor.
            DialogResult = DialogResult.OK;
        }

        private void tsAkcje_CancelClick(object sender, EventArgs e)
        {
            Close();
        }

        private void tsbEmail_Click(object sender, EventArgs e)
        {
            if (lvInstruktorzy.SelectedItems.Count > 0)
            {
                Instruktor instruktor = (Instruktor)lvInstruktorzy.SelectedItems[0].Tag;
                // Hands a mailto link with the client's email to xdg-open, which picks the mail
                // program.
                System.Diagnostics.Process.Start("xdg-open", "mailto:" + instruktor.Klient.Email);
            }
        }

        private void tsmiWydrukKartotekaInstruktora_Click(object sender, EventArgs e)
        {
            if (lvInstruktorzy.SelectedItems.Count > 0)
            {
                Instruktor instruktor = (Instruktor)lvInstruktorzy.SelectedItems[0].Tag;
                // The second argument is false for printing; the matching preview handlers pass
                // true.
                Wydruki.KartotekaInstruktora(instruktor.GetCopy(), false);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys work while any child control has focus.
        /// </summary>
        private void frmListaInstruktorow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // F5 clears the search text so the reload is not limited by an old query; the
                // status and archive filters stay as set.
                tbSzukaj.Text = string.Empty;
                btnSzukaj.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.Insert)
            {
                tsbNowyInstruktor.PerformClick();
            }
        }

        private void tsbDodajWplate_Click(object sender, EventArgs e)
        {
            if (lvInstruktorzy.SelectedItems.Count > 0)
            {
                Instruktor instruktor = (Instruktor)lvInstruktorzy.SelectedItems[0].Tag;
                WplataInstruktora wplata = new WplataInstruktora();
                // The new payment receives a copy, so edits in the payment window do not change
                // the object held by the list row.
                wplata.Instruktor = instruktor.GetCopy();
                frmWplataInstruktora frmNowaWplata = new frmWplataInstruktora(wplata);
                OpenChildWindow(frmNowaWplata);
            }
        }

        private void tsbWplaty_Click(object sender, EventArgs e)
        {
            if (lvInstruktorzy.SelectedItems.Count > 0)
            {
                Instruktor instruktor = (Instruktor)lvInstruktorzy.SelectedItems[0].Tag;
                frmWplatyInstruktora frmWplatyInstruktora = new frmWplatyInstruktora(instruktor);
                OpenChildWindow(frmWplatyInstruktora);
            }
        }

        private void tsmiWydrukListaInstruktorow_Click(object sender, EventArgs e)
        {
            // Prints only the rows now in the list view, so the search, status and archive filters
            // all apply.
            Wydruki.ListaInstruktorow(lvInstruktorzy.GetBusinessObjectList().Cast<Instruktor>().ToList(), false);
        }

        private void tsmiWydrukStanOplatInstruktorow_Click(object sender, EventArgs e)
        {
            Wydruki.StanOplatInstruktorow(lvInstruktorzy.GetBusinessObjectList().Cast<Instruktor>().ToList(), false);
        }

        private void tsmiWydrukStanOplatInstruktorowPodglad_Click(object sender, EventArgs e)
        {
            Wydruki.StanOplatInstruktorow(lvInstruktorzy.GetBusinessObjectList().Cast<Instruktor>().ToList(), true);
        }

        private void tsmiWydrukListaInstruktorowPodglad_Click(object sender, EventArgs e)
        {
            Wydruki.ListaInstruktorow(lvInstruktorzy.GetBusinessObjectList().Cast<Instruktor>().ToList(), true);
        }

        private void tsmiWydrukKartotekaInstruktoraPodglad_Click(object sender, EventArgs e)
        {
            if (lvInstruktorzy.SelectedItems.Count > 0)
            {
                Instruktor instruktor = (Instruktor)lvInstruktorzy.SelectedItems[0].Tag;
                Wydruki.KartotekaInstruktora(instruktor.GetCopy(), true);
            }
        }

        private void tsbArchiwizujDearchiwizuj_Click(object sender, EventArgs e)
        {
            if (lvInstruktorzy.SelectedItems.Count > 0)
            {
                Instruktor instruktor = (Instruktor)lvInstruktorzy.SelectedItems[0].Tag;
                // Works on a copy; the row's own object is left unchanged, and
                // ArchiwizujDearchiwizuj reloads its state from the database.
                ArchiwizujDearchiwizuj(instruktor.GetCopy());
            }
        }

        private void cbArchiwum_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads at once because the archive flag is part of the database query.
            btnSzukaj.PerformClick();
        }


    }
}
