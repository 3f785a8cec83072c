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
            Assert.Contains("kasia", Kolumna(lista, "lvUzytkownicy", 0));

            Wpisz(lista, "tbSzukaj", "nowak");
            Kliknij(lista, "btnSzukaj");
            Assert.Equal(new[] { "kasia" }, Kolumna(lista, "lvUzytkownicy", 0));

            Zaznacz(lista, "lvUzytkownicy", 0, "kasia");
            Kliknij(lista, "tsbModyfikuj");
            uzytkownik = Okno<frmUzytkownik>();
            Wpisz(uzytkownik, "tbNazwisko", "Kowalska");
            Kliknij(uzytkownik, "tsbZapisz");
            Assert.Equal("Kowalska", Ui(() => Pole<DRANERELListView>(lista, "lvUzytkownicy").Items[0].SubItems[2].Text));

            Ui(() => new Uzytkownik { Login = "kasia" }.Zaloguj("kasia", DRANEREL.Infrastructure.Utils.MD5Encode("abc")));

            Zaznacz(lista, "lvUzytkownicy", 0, "kasia");
            Kliknij(lista, "tsbUsun");
            Assert.Equal("Usunąć tego użytkownika?", Komunikat(DialogResult.Yes));
            Assert.Empty(Kolumna(lista, "lvUzytkownicy", 0));
            ZamknijOkna();
        }
    }
}
