using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValvoLix.Tests
{
    // Each test starts both stand-ins of stubs/ with fresh data (a new SQLite file, a copy of the
    // example messages) and drives ServiceMain as Program creates it, with this project's App.config.
    public class ServisTestleri : IDisposable
    {
        /// <summary>
        /// Four folders above the test binaries; the stubs/ and src/ paths are resolved from here.
        /// </summary>
        static readonly string Kok = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own GUID-named folder.
        /// </summary>
        readonly string Klasor = Path.Combine(Path.GetTempPath(), "valvolix-" + Guid.NewGuid().ToString("N"));
        readonly List<Process> Surecler = new List<Process>();
        readonly StringBuilder YsCikti = new StringBuilder();
        /// <summary>
        /// Only the first value a setting had before the test is kept, so Dispose restores the
        /// value from the start even after several Ayar calls on one key.
        /// </summary>
        readonly Dictionary<string, string> EskiAyarlar = new Dictionary<string, string>();

        public ServisTestleri()
        {
            string mesajlar = Path.Combine(Klasor, "mesajlar");
            Directory.CreateDirectory(mesajlar);
            foreach (string d in Directory.GetFiles(Path.Combine(Kok, "stubs/ornek/mesajlar")))
                File.Copy(d, Path.Combine(mesajlar, Path.GetFileName(d)));
            Baslat(14331, "sqlserver 14331 " + Path.Combine(Klasor, "db.sqlite") + " " + Path.Combine(Kok, "src/Restoran.sql"));
            // The menu is copied into the test folder so a test can edit it without touching
            // stubs/ornek.
            File.Copy(Path.Combine(Kok, "stubs/ornek/menu.xml"), Path.Combine(Klasor, "menu.xml"));
            Baslat(8091, "yemeksepeti 8091 /Integration.asmx restoran sifre " + Path.Combine(Klasor, "menu.xml") + " " + mesajlar);
        }

        void Baslat(int port, string args)
        {
            var p = new Process { StartInfo = new ProcessStartInfo("dotnet", Path.Combine(Kok, "stubs/bin/Debug/net10.0/Stubs.dll") + " " + args) { UseShellExecute = false, RedirectStandardOutput = true } };
            p.OutputDataReceived += (s, e) => { lock (YsCikti) YsCikti.AppendLine(e.Data); };
            int bas;
            lock (YsCikti) bas = YsCikti.Length;
            p.Start();
            p.BeginOutputReadLine();
            Surecler.Add(p);
            // A stand-in says where it listens once it does. Connecting sooner to find out can break
            // HttpListener.Start under .NET on Linux, whose accept then runs before the listener is set up.
            for (int i = 0; i < 200; i++)
            {
                lock (YsCikti)
                    if (YsCikti.ToString(bas, YsCikti.Length - bas).Contains("127.0.0.1:" + port)) return;
                Thread.Sleep(100);
            }
            throw new TimeoutException("stand-in did not start: " + args);
        }

        public void Dispose()
        {
            // Settings are restored before the processes stop, and the processes are killed and
            // awaited before the folder they were given is deleted.
            foreach (var a in EskiAyarlar) Ayar(a.Key, a.Value);
            foreach (Process p in Surecler) { p.Kill(); p.WaitForExit(); }
            Directory.Delete(Klasor, true);
        }

        // Mono's ConfigurationManager.RefreshSection does nothing, so a test changes a setting in
        // the configuration that ConfigurationManager has loaded, and puts it back afterwards.
        void Ayar(string ad, string deger)
        {
            ConfigurationManager.GetSection("appSettings"); // loads it, when this comes first
            // ConfigurationSystem and cfg are non-public members looked up by name; on a runtime
            // without them the lookup gives null and a NullReferenceException follows.
            object sistem = typeof(ConfigurationManager).GetProperty("ConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var yuklu = (System.Configuration.Configuration)sistem.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sistem);
            // A key missing from appSettings gives a null entry here and a NullReferenceException,
            // so only settings present in App.config can be changed.
            if (!EskiAyarlar.ContainsKey(ad)) EskiAyarlar[ad] = yuklu.AppSettings.Settings[ad].Value;
            yuklu.AppSettings.Settings[ad].Value = deger;
        }

        static object Cagir(ServiceMain s, string ad, params object[] args)
        {
            // An exception thrown by the invoked method reaches the caller wrapped in
            // TargetInvocationException.
            return typeof(ServiceMain).GetMethod(ad, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(s, args);
        }

        static object Alan(ServiceMain s, string ad)
        {
            return typeof(ServiceMain).GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(s);
        }

        string Cikti { get { lock (YsCikti) return YsCikti.ToString(); } }

        string Durumlar { get { string d = Path.Combine(Klasor, "mesajlar/states.txt"); return File.Exists(d) ? File.ReadAllText(d) : ""; } }

        /// <summary>
        /// sorgu is everything after FROM, a table name and optionally a WHERE clause.
        /// </summary>
        static int Say(ServiceMain s, string sorgu) { return s.SqlLookupInt("SELECT COUNT(*) FROM " + sorgu); }

        [Fact]
        public void Baslangic_TablolariOlusturur_VeLoglar()
        {
            // This ServiceMain is built and dropped so the database holds two 'Servis Main' rows,
            // while OnStart runs only once.
            new ServiceMain();
            var s = new ServiceMain();
            // A bare string[] would be taken as the params array itself and pass no arguments, so
            // it is wrapped as the single argument.
            Cagir(s, "OnStart", new object[] { new string[0] });
            var zamanlayici = (System.Timers.Timer)Alan(s, "TmKontrol");
            // Stopping the timer keeps it from firing while the assertions run; the interval
            // checked is one minute.
            zamanlayici.Stop();
            Assert.Equal(60000, zamanlayici.Interval);
            Assert.Equal(5, Say(s, "sqlite_master WHERE type='table' AND name LIKE 'YEMEKSEPETI_%'"));
            Assert.Equal(2, Say(s, "LOG WHERE DEGISIKLIK='Servis Main'"));
            Assert.Equal(1, Say(s, "LOG WHERE DEGISIKLIK='Servis Start'"));
        }

        [Fact]
        public void Durdurma_Loglar()
        {
            var s = new ServiceMain();
            Cagir(s, "OnStop");
            Assert.Equal(1, Say(s, "LOG WHERE DEGISIKLIK='Servis Stop'"));
        }

        [Fact]
        public void MenuAktarimi_UrunVeSecenekleriEkler_VeBayragiSifirlar()
        {
            var s = new ServiceMain();
            var config = (System.Configuration.Configuration)Alan(s, "config");
            string eskiConfig = File.ReadAllText(config.FilePath);
            // timer1_Tick writes the configuration file, so the old text is put back before any
            // assertion can fail and leave the file changed.
            Cagir(s, "timer1_Tick", null, null);
            string yeniConfig = File.ReadAllText(config.FilePath);
            File.WriteAllText(config.FilePath, eskiConfig);
            Assert.Equal(3, Say(s, "YEMEKSEPETI_Products"));
            Assert.Equal(1, Say(s, "YEMEKSEPETI_Products WHERE Id='101' AND Price=120.5"));
            // Option 501 serves two products: both rows are kept.
            Assert.Equal(2, Say(s, "YEMEKSEPETI_Options WHERE Id='501'"));
            Assert.Equal(4, Say(s, "YEMEKSEPETI_Options"));
            // After the import the tick has set MenuKontrol to 0 in the file.
            Assert.Contains("<add key=\"YemekSepeti.MenuKontrol\" value=\"0\" />", yeniConfig);
        }

        [Fact]
        public void MenuAktarimi_HataVerirse_TurSiparislerleSurer()
        {
            // A description longer than the 50 characters of its column makes the import fail.
            string menu = Path.Combine(Klasor, "menu.xml");
            File.WriteAllText(menu, File.ReadAllText(menu).Replace("<Description>Acılı</Description>", "<Description>Acılı Adana kebap, lavaş, közlenmiş domates ve biber ile</Description>"));
            var s = new ServiceMain();
            Cagir(s, "timer1_Tick", null, null);
            // A failed import leaves one error row, and the same tick still stores order 1001 and
            // reaches the status check.
            Assert.Equal(1, Say(s, "LOG WHERE DEGISIKLIK LIKE 'Hata:%Description%'"));
            Assert.Equal(1, Say(s, "YEMEKSEPETI_Orders WHERE Id=1001"));
            Assert.Equal(1, Say(s, "LOG WHERE DEGISIKLIK='Sipariş Durum Kontrol 2'"));
        }

        [Fact]
        public void SiparisAlimi_SiparisiSatirlariVeSecenekleriyleKaydeder_VeOnaylar()
        {
            var s = new ServiceMain();
            s.SiparisKontrol();
            Assert.Equal(1, Say(s, "YEMEKSEPETI_Orders WHERE Id=1001 AND OrderStatu='Yeni' AND CustomerName='Ayşe Yılmaz'"));
            // The same product stands on two lines, at OrderIndex 0 and 1.
            Assert.Equal(2, Say(s, "YEMEKSEPETI_OrderProducts WHERE OrderId=1001 AND id='101'"));
            Assert.Equal(3, Say(s, "YEMEKSEPETI_OrderProducts WHERE OrderId=1001"));
            // Each line keeps its own options: option 12 of product 101 is not stored under
            // product 103, whose OptionIds are "112", and both lines of 101 keep their option 12.
            Assert.Equal(2, Say(s, "YEMEKSEPETI_OrderProductOptions WHERE OrderId=1001 AND ProductId='101' AND Id='12'"));
            Assert.Equal(1, Say(s, "YEMEKSEPETI_OrderProductOptions WHERE OrderId=1001 AND ProductId='103' AND Id='112'"));
            Assert.Equal(4, Say(s, "YEMEKSEPETI_OrderProductOptions WHERE OrderId=1001"));
            Assert.Contains("MessageSuccessful(messageId=1)", Cikti);
            s.SiparisKontrol();
            Assert.Equal(1, Say(s, "YEMEKSEPETI_Orders WHERE Id=1002"));
        }

        [Fact]
        public void SiparisAlimi_MesajYoksa_HicbirSeyOnaylamaz()
        {
            // With no message files, GetMessage answers an empty result.
            foreach (string d in Directory.GetFiles(Path.Combine(Klasor, "mesajlar"))) File.Delete(d);
            var s = new ServiceMain();
            s.SiparisKontrol();
            Assert.Equal(1, Say(s, "LOG WHERE DEGISIKLIK='Sipariş YOK'"));
            Assert.DoesNotContain("MessageSuccessful", Cikti);
        }

        [Fact]
        public void SiparisAlimi_AyniMesajIkinciKezGelirse_SatirEklemez()
        {
            string mesaj = Path.Combine(Klasor, "mesajlar/1.xml");
            var s = new ServiceMain();
            s.SiparisKontrol();
            File.Move(mesaj + ".ok", mesaj);
            s.SiparisKontrol();
            // The counts equal those of a single import, and the message is acknowledged again, as
            // the .ok file shows.
            Assert.Equal(1, Say(s, "YEMEKSEPETI_Orders"));
            Assert.Equal(3, Say(s, "YEMEKSEPETI_OrderProducts"));
            Assert.Equal(4, Say(s, "YEMEKSEPETI_OrderProductOptions"));
            Assert.True(File.Exists(mesaj + ".ok"));
        }

        [Fact]
        public void SiparisAlimi_YanlisSifreyle_HicbirSeyKaydetmez()
        {
            Ayar("YemekSepeti.Password", "yanlis");
            var s = new ServiceMain();
            s.SiparisKontrol();
            Assert.Equal(0, Say(s, "YEMEKSEPETI_Orders"));
            Assert.Equal(1, Say(s, "LOG WHERE DEGISIKLIK LIKE 'Hata1:%password%'"));
        }

        [Fact]
        public void DurumGonderimi_DurumuGonderir_VeNoktaylaIsaretler()
        {
            var s = new ServiceMain();
            s.SiparisKontrol();
            // Each status test inserts a PTARIH row before calling SiparisDurumKontrol.
            s.qRun("INSERT INTO PTARIH (TARIH) VALUES ('2026-12-01')");
            s.qRun("UPDATE YEMEKSEPETI_Orders SET OrderStatu='Accepted' WHERE Id=1001");
            s.SiparisDurumKontrol();
            Assert.Equal("1001\tAccepted\t\n", Durumlar);
            // A trailing dot marks the state as sent, so the second call below sends nothing and
            // the file is unchanged.
            Assert.Equal(1, Say(s, "YEMEKSEPETI_Orders WHERE Id=1001 AND OrderStatu='Accepted.'"));
            s.SiparisDurumKontrol();
            Assert.Equal("1001\tAccepted\t\n", Durumlar);
        }

        [Fact]
        public void DurumGonderimi_OKDisindakiCevapta_DurumuSonrakiTurBirakir()
        {
            var s = new ServiceMain();
            s.qRun("INSERT INTO PTARIH (TARIH) VALUES ('2026-12-01')");
            s.qRun("INSERT INTO YEMEKSEPETI_Orders (Id, DeliveryTime, OrderStatu) VALUES (4242, '2026-12-13 20:00:00', 'Accepted')");
            s.SiparisDurumKontrol();
            Assert.Contains("Order 4242 not found", Cikti);
            // Without OK the state keeps no dot and stays due for the next round.
            Assert.Equal(1, Say(s, "YEMEKSEPETI_Orders WHERE Id=4242 AND OrderStatu='Accepted'"));
        }

        [Fact]
        public void DurumGonderimi_RedNedeniYalnizRedleGider_VeOnDeliveryIsaretlenir()
        {
            var s = new ServiceMain();
            // Two calls store both orders, 1001 and 1002.
            s.SiparisKontrol();
            s.SiparisKontrol();
            s.qRun("INSERT INTO PTARIH (TARIH) VALUES ('2026-12-01')");
            s.qRun("UPDATE YEMEKSEPETI_Orders SET OrderStatu='Rejected', RejectReason='Kapalıyız' WHERE Id=1001");
            s.qRun("UPDATE YEMEKSEPETI_Orders SET OrderStatu='OnDelivery' WHERE Id=1002");
            s.SiparisDurumKontrol();
            // The reason is sent with Rejected; OnDelivery goes with an empty reason.
            Assert.Equal("1001\tRejected\tKapalıyız\n1002\tOnDelivery\t\n", Durumlar);
            Assert.Equal(1, Say(s, "YEMEKSEPETI_Orders WHERE Id=1001 AND OrderStatu='Rejected.'"));
            Assert.Equal(1, Say(s, "YEMEKSEPETI_Orders WHERE Id=1002 AND OrderStatu='OnDelivery.'"));
        }

        [Fact]
        public void YenidenBaglanma_AyarliDakikadaIstemciyiKapatir_SonrakiTurYenisiniAcar()
        {
            // This is the value the menu import leaves behind, so this test does not depend on a
            // menu import.
            Ayar("YemekSepeti.MenuKontrol", "0");
            // The restart times are set to the current minute and the next one, so this tick falls
            // on the configured minute.
            Ayar("YemekSepeti.ServisReStart1", DateTime.Now.ToString("HH:mm"));
            Ayar("YemekSepeti.ServisReStart2", DateTime.Now.AddMinutes(1).ToString("HH:mm"));
            var s = new ServiceMain();
            Cagir(s, "timer1_Tick", null, null);
            var ilk = (ClientBase<YemekSepeti.IntegrationSoap>)Alan(s, "YsWS");
            Assert.Equal(CommunicationState.Closed, ilk.State);
            // Times away from now let the next tick run without closing the client.
            Ayar("YemekSepeti.ServisReStart1", "03:00");
            Ayar("YemekSepeti.ServisReStart2", "03:30");
            Cagir(s, "timer1_Tick", null, null);
            var yeni = (ClientBase<YemekSepeti.IntegrationSoap>)Alan(s, "YsWS");
            Assert.NotSame(ilk, yeni);
            Assert.Equal(CommunicationState.Opened, yeni.State);
            // Order 1002 can only be stored after two messages have been fetched, so between them
            // the two ticks fetched both.
            Assert.Equal(1, Say(s, "YEMEKSEPETI_Orders WHERE Id=1002"));
        }

        [Fact]
        public void VeritabaniYenidenBaslarsa_SonrakiTurBaglantiyiYenidenAcar()
        {
            Ayar("YemekSepeti.MenuKontrol", "0");
            var s = new ServiceMain();
            Cagir(s, "timer1_Tick", null, null);
            Surecler[0].Kill();
            Surecler[0].WaitForExit();
            Surecler.RemoveAt(0);
            // The same file is reopened without the schema script, so the tables and orders
            // already stored are kept.
            Baslat(14331, "sqlserver 14331 " + Path.Combine(Klasor, "db.sqlite"));
            // The first tick after the restart finds the connection lost, which closes it.
            Assert.Throws<TargetInvocationException>(() => Cagir(s, "timer1_Tick", null, null));
            // This tick works on a reopened connection and fetches the second order.
            Cagir(s, "timer1_Tick", null, null);
            Assert.Equal(1, Say(s, "YEMEKSEPETI_Orders WHERE Id=1002"));
        }

        [Fact]
        public void Loglama_DosyayaVeyaLogTablosunaYazar()
        {
            string dosya = Path.Combine(Klasor, "servis.log");
            // The log file path is set before construction. LoguDosyayaYaz changes after it, so
            // the test expects LogaYaz to read that switch on each call.
            Ayar("YemekSepeti.LogDosyasi", dosya);
            var s = new ServiceMain();
            Ayar("YemekSepeti.LoguDosyayaYaz", "1");
            s.LogaYaz("Dosya satırı", "içerik");
            // Only the end of the line is checked: a prefix before the colon, then the change and
            // the content joined by " > ".
            Assert.EndsWith(": Dosya satırı > içerik" + Environment.NewLine, File.ReadAllText(dosya));
            Ayar("YemekSepeti.LoguDosyayaYaz", "0");
            s.LogaYaz("Tablo satırı", "içerik");
            Assert.Equal(1, Say(s, "LOG WHERE DEGISIKLIK='Tablo satırı' AND ICERIK1='içerik' AND [TABLE]='YEMEKSEPETI'"));
            // A line written to the file does not also go to the LOG table.
            Assert.Equal(0, Say(s, "LOG WHERE DEGISIKLIK='Dosya satırı'"));
        }
    }
}
