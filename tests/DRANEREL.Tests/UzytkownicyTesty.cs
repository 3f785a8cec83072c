using System.Linq;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.UI;
using DRANEREL.UI.Controls;
using Xunit;
using static DRANEREL.Tests.Aplikacja;

namespace DRANEREL.Tests
{
    [Collection("Program")]
    public class UzytkownicyTesty
    {
        private static string[] Loginy(frmListaUzytkownikow lista)
        {
            return Ui(() => Pole<DRANERELListView>(lista, "lvUzytkownicy").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
        }

        private static void Zaznacz(frmListaUzytkownikow lista, string login)
        {
            Ui(() => Pole<DRANERELListView>(lista, "lvUzytkownicy").Items.Cast<ListViewItem>().First(i => i.Text == login).Selected = true);
        }

        [Fact]
        public void UzytkownikJestDodawanyZHaslemModyfikowanyIUsuwany()
        {
            Kliknij(Glowne, "tsmiUzytkownicy");
            frmListaUzytkownikow lista = Okno<frmListaUzytkownikow>();
            Kliknij(lista, "tsbNowyUzytkownik");
            frmUzytkownik uzytkownik = Okno<frmUzytkownik>();
            Wpisz(uzytkownik, "tbLogin", "kasia");
            Wpisz(uzytkownik, "tbImie", "Katarzyna");
            Wpisz(uzytkownik, "tbNazwisko", "Nowak");
            Kliknij(uzytkownik, "tsbZapisz");
            frmUstawHaslo haslo = Okno<frmUstawHaslo>();
            Wpisz(haslo, "tbHaslo", "abc");
            Wpisz(haslo, "tbPotwierdzenieHasla", "abd");
            Kliknij(haslo, "tsbZapisz");
            Assert.Equal("Hasło i potwierdzenie nie są identyczne.", Komunikat());
            Wpisz(haslo, "tbPotwierdzenieHasla", "abc");
            Kliknij(haslo, "tsbZapisz");
            Assert.Contains("kasia", Loginy(lista));

            Wpisz(lista, "tbSzukaj", "nowak");
            Kliknij(lista, "btnSzukaj");
            Assert.Equal(new[] { "kasia" }, Loginy(lista));

            Zaznacz(lista, "kasia");
            Kliknij(lista, "tsbModyfikuj");
            uzytkownik = Okno<frmUzytkownik>();
            Wpisz(uzytkownik, "tbNazwisko", "Kowalska");
            Kliknij(uzytkownik, "tsbZapisz");
            Assert.Equal("Kowalska", Ui(() => Pole<DRANERELListView>(lista, "lvUzytkownicy").Items[0].SubItems[2].Text));

            Ui(() => new Uzytkownik { Login = "kasia" }.Zaloguj("kasia", DRANEREL.Infrastructure.Utils.MD5Encode("abc")));

            Zaznacz(lista, "kasia");
            Kliknij(lista, "tsbUsun");
            Assert.Equal("Usunąć tego użytkownika?", Komunikat(DialogResult.Yes));
            Assert.Empty(Loginy(lista));
            ZamknijOkna();
        }
    }
}
