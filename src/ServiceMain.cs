/*
 * A Windows service that keeps a local SQL Server database in step with a remote SOAP order
 * service. The constructor opens one shared connection and creates any missing tables. OnStart
 * then starts a timer whose ticks drive all the work. A tick can import the menu once, reads a
 * pending order message, stores the order, its lines and options, and acknowledges it. It then
 * pushes locally set order statuses back and marks each accepted push. Every step logs through
 * LogaYaz, to a file or to a LOG table, so the connection must be open before the first log call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;
using System.Data.SqlClient;
using System.Xml;
using System.Data;
using System.Configuration;
using System.ServiceModel;
using System.IO;
using ValvoLix.YemekSepeti;

namespace ValvoLix
{
    public partial class ServiceMain : ServiceBase
    {

        /// <summary>
        /// Created in OnStart; each elapsed interval runs timer1_Tick.
        /// </summary>
        System.Timers.Timer TmKontrol;

        /// <summary>
        /// Credentials are filled in the constructor and sent with every remote call.
        /// </summary>
        private AuthHeader HDR = new AuthHeader();
        /// <summary>
        /// Replaced in timer1_Tick whenever it is closed or faulted, so other methods must read the
        /// field at call time and not keep their own copy.
        /// </summary>
        private IntegrationSoapClient YsWS = new IntegrationSoapClient();
        /// <summary>
        /// The one connection used by every query, lookup and database log line. It is opened in
        /// the constructor and reopened when found closed.
        /// </summary>
        private SqlConnection Conn = new SqlConnection();
        /// <summary>
        /// Opened on the exe's own config file so that timer1_Tick can write the menu flag back to
        /// disk.
        /// </summary>
        System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        /// <summary>
        /// Runs the text as given, with no parameters; used for the fixed table-creation script.
        /// </summary>
        public void qRun(String SqlStr)
        {
            SqlCommand sCmd = new SqlCommand(SqlStr, Conn);
            sCmd.ExecuteNonQuery();
        }

        private void qRun(String SqlStr, params object[] Degerler)
        {
            SqlCommand sCmd = new SqlCommand(SqlStr, Conn);
            for (int i = 0; i < Degerler.Length; i++)
            {
                sCmd.Parameters.AddWithValue("@p" + i, Degerler[i] ?? DBNull.Value);
            }
            sCmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the first column of the first row as an int, or -1 when there is no row or that
        /// value is NULL.
        /// </summary>
        public int SqlLookupInt(String SqlStr)
        {
            int mDeger = -1;
            SqlCommand sCmd = new SqlCommand(SqlStr, Conn);
            SqlDataReader sdr;
            sdr = sCmd.ExecuteReader();
            if (sdr.Read())
                if (!sdr.IsDBNull(0))
                {
                    mDeger = int.Parse(sdr[0].ToString());
                }
            // The reader is closed before returning because the shared connection cannot run the
            // next command while a reader on it is still open.
            sdr.Close();
            return mDeger;
        }

        private int SqlLookupInt(String SqlStr, params object[] Degerler)
        {
            int mDeger = -1;
            SqlCommand sCmd = new SqlCommand(SqlStr, Conn);
            for (int i = 0; i < Degerler.Length; i++)
            {
                sCmd.Parameters.AddWithValue("@p" + i, Degerler[i] ?? DBNull.Value);
            }
            SqlDataReader sdr;
            sdr = sCmd.ExecuteReader();
            if (sdr.Read())
                if (!sdr.IsDBNull(0))
                {
                    mDeger = int.Parse(sdr[0].ToString());
                }
            sdr.Close();
            return mDeger;
        }

        /// <summary>
        /// The order of steps matters. The connection is opened first, because LogaYaz may write to
        /// the database. After that the tables are created, and only then are the credentials read.
        /// </summary>
        public ServiceMain()
        {
            InitializeComponent();

            if (ConfigurationManager.ConnectionStrings.Count > 0)
            {
                // The connection comes from the named entry in the config's connectionStrings
                // section.
                Conn.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["ValvoLix.Properties.Settings.DB"].ConnectionString;

            }
            
            Conn.Open();
            LogaYaz("Servis Main", "");

            // Makes sure the five tables exist before any tick reads or writes them.
            TablolariOlustur();

            HDR.UserName = ConfigurationManager.AppSettings["YemekSepeti.UserName"].ToString();
            HDR.Password = ConfigurationManager.AppSettings["YemekSepeti.Password"].ToString();
        }

        /// <summary>
        /// Imports products from table 0 and options from table 1 of the menu DataSet. A row is
        /// inserted only when no row with the same key exists, and rows already present are never
        /// updated.
        /// </summary>
        public void YeniUrunVarsaEkle()
        {

            DataSet ds = YsWS.GetMenu(HDR);
            LogaYaz("Urun tanim kontrol " + ds.Tables[0].Rows.Count, "");
            LogaYaz("AltUrun tanim kontrol " + ds.Tables[1].Rows.Count, "");
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {

                LogaYaz("Servis YeniUrun " + ds.Tables[0].Rows[i]["Id"].ToString(), "");
                // The key checked here is the product Id, which matches the table's primary key.
                if (SqlLookupInt("SELECT COUNT(*) FROM YEMEKSEPETI_Products WHERE Id=@p0", ds.Tables[0].Rows[i]["Id"].ToString()) == 0)
                {
                    LogaYaz("Servis YeniUrun " + ds.Tables[0].Rows[i]["Name"].ToString(), "");
                    // A decimal comma is turned into a dot before the text goes to the float
                    // column, so "12,50" is stored as 12.50.
                    qRun("INSERT INTO YEMEKSEPETI_Products (Id,Name,Price,Title,Description) VALUES(@p0,@p1,@p2,@p3,@p4)", ds.Tables[0].Rows[i]["Id"].ToString(), ds.Tables[0].Rows[i]["Name"].ToString(), ds.Tables[0].Rows[i]["Price"].ToString().Replace(",", "."), ds.Tables[0].Rows[i]["Title"].ToString(), ds.Tables[0].Rows[i]["Description"].ToString());


                }
            }
            for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
            {
                LogaYaz("Servis YeniAltUrun " + ds.Tables[1].Rows[i]["Id"].ToString() , ds.Tables[1].Rows[i]["ProductId"].ToString() + " " + ds.Tables[1].Rows[i]["Type"].ToString());

                // An option is keyed by Id, ProductId and Type together, which matches the options
                // table's primary key.
                if (SqlLookupInt("SELECT COUNT(*) FROM YEMEKSEPETI_Options WHERE Id=@p0 AND " +
                    " ProductId=@p1 AND  " +
                    " Type=@p2", ds.Tables[1].Rows[i]["Id"].ToString(), ds.Tables[1].Rows[i]["ProductId"].ToString(), ds.Tables[1].Rows[i]["Type"].ToString()) == 0)
                {
                    LogaYaz("Servis YeniAltUrun " + ds.Tables[1].Rows[i]["Name"].ToString(), "");
                    qRun("INSERT INTO YEMEKSEPETI_Options (Id,ProductId,Name,Price,Type) VALUES(@p0,@p1,@p2,@p3,@p4)", ds.Tables[1].Rows[i]["Id"].ToString(), ds.Tables[1].Rows[i]["ProductId"].ToString(), ds.Tables[1].Rows[i]["Name"].ToString(), ds.Tables[1].Rows[i]["Price"].ToString().Replace(",", "."), ds.Tables[1].Rows[i]["Type"].ToString());
                }
            }
        }
        /// <summary>
        /// The setting gives the polling interval in minutes.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            LogaYaz("Servis Start", "");
            TmKontrol = new System.Timers.Timer();

            string TaramaSuresi = ConfigurationManager.AppSettings["TaramaSuresi"].ToString();
            // For example, a setting of "5" gives 5 × 60000 = 300000 ms between ticks.
            TmKontrol.Interval = 60000 * int.Parse(TaramaSuresi);

            TmKontrol.AutoReset = true;
            TmKontrol.Enabled = true;
            TmKontrol.Start();
            // AutoReset keeps the ticks coming. The first tick comes only after one full interval,
            // so attaching the handler after Start does not miss it.
            TmKontrol.Elapsed += new System.Timers.ElapsedEventHandler(timer1_Tick);
        }

        protected override void OnStop()
        {
            LogaYaz("Servis Stop", "");
        }


        /// <summary>
        /// Handles one message per call. Any exception, including a missing attribute, is logged,
        /// and the message is then not acknowledged.
        /// </summary>
        public void SiparisKontrol()
        {
            LogaYaz("Servis SiparisKontrol", "");
            
            try
            {
                string Data = YsWS.GetMessage(HDR);
                // A null or empty reply means no order is waiting.
                if (Data != null && Data != String.Empty)
                {
                    // Apostrophes become underscores before the text is logged or stored.
                    Data = Data.Replace("'", "_");
                    LogaYaz("Sipariş Geldi XML", Data);
                    XmlDocument xmlDoc = new XmlDocument();
                    // With no resolver, external entities and DTD references in the message are
                    // not fetched.
                    xmlDoc.XmlResolver = null;
                    // The reply may hold several top-level elements, so wrapping it in one root
                    // makes it a single document that LoadXml accepts.
                    xmlDoc.LoadXml("<root>" + Data + "</root>");
                    XmlNodeList nodes = xmlDoc.SelectNodes("/root/*");
                    // Only the first element supplies the order Id and MessageId; other top-level
                    // elements are not read for the order header.
                    if (nodes.Count > 0)
	                {
                        string OrderId = nodes[0].Attributes["Id"].InnerText;
                        LogaYaz("Gelen Sipariş " + OrderId, Data);
                        string MessageId = nodes[0].Attributes["MessageId"].InnerText;
                        string Alanlar;

                        // The header is inserted only the first time an order Id is seen. The
                        // lines and options below are still checked one by one, which lets a
                        // repeated message fill in rows a failed run left out.
                        if (SqlLookupInt("SELECT COUNT(*) FROM YEMEKSEPETI_Orders WHERE Id=@p0", OrderId) == 0)
                        {
                            string Alanlar2 = "Id,MessageId,RestaurantName,RestaurantCatalog,RestaurantCategory,CustomerName,CustomerId,CustomerType,PaymentNote,OrderTotal,CustomerPhone,City,Region,Organization,Address,AddressDescription,AddressId,PaymentMethodId,DeliveryTime,ChangeInTotal,Currency,OrderNote";
                            // The 22 attribute names double as the column names, and each must be
                            // present on the element or the lookup throws.
                            string[] Liste = Alanlar2.Split(',');
                            List<object> Degerler = new List<object>();
                            Alanlar = "";
                            // The loop builds "@p0,@p1,...,@p21"; the last index gets no trailing
                            // comma.
                            for (int i = 0; i < Liste.Length; i++)
                            {
                                Degerler.Add(nodes[0].Attributes[Liste[i]].InnerText);
                                if (i == Liste.Length - 1)
                                {
                                    Alanlar += "@p" + i;
                                }
                                else
                                {
                                    Alanlar += "@p" + i + ",";
                                }
                            }

                            // Every new order is stored with the status 'Yeni'.
                            // SiparisDurumKontrol only picks up the four statuses it lists.
                            String SqlStr = "INSERT INTO YEMEKSEPETI_Orders (" + Alanlar2 + ",OrderStatu)  VALUES(" + Alanlar + ",'Yeni')";
                            qRun(SqlStr, Degerler.ToArray());
                        }
                        // Siparis detaylari
                        XmlNodeList orderdetail = xmlDoc.SelectNodes("/root/order/*");

                        // These line attributes are stored after OrderId, which takes @p0, so they
                        // bind to @p1..@p10.
                        string Alanlar3 = "id,Name,Price,Quantity,Options,OptionIds,OrderIndex,ParentIndex,PromoParentIndex,ProductOptionId";
                        string[] Liste2 = Alanlar3.Split(',');
                        string ProductId = "";
                        // Reads the children of each order element under root; every child is one
                        // product line.
                        for (int i = 0; i < orderdetail.Count; i++)
                        {
                            // The placeholder list is reset for each line, since the variable is
                            // shared with the header insert.
                            Alanlar = ""; 
                            ProductId = orderdetail[i].Attributes["id"].InnerText;
                            // A line is unique by order, product id and OrderIndex, which is the
                            // same set the table's unique constraint enforces.
                            if (SqlLookupInt("SELECT COUNT(*) FROM YEMEKSEPETI_OrderProducts WHERE OrderId=@p0 AND id=@p1 AND OrderIndex=@p2", OrderId, ProductId, orderdetail[i].Attributes["OrderIndex"].InnerText) == 0)
                            {
                                List<object> Degerler2 = new List<object>();
                                Degerler2.Add(OrderId);
                                // The placeholders are shifted by one: k = 0 gives "@p1," and k =
                                // 9 gives "@p10".
                                for (int k = 0; k < Liste2.Length; k++)
                                {
                                    Degerler2.Add(orderdetail[i].Attributes[Liste2[k]].InnerText);
                                    if (k == Liste2.Length - 1)
                                    {
                                        Alanlar += "@p" + (k + 1);
                                    }
                                    else
                                    {
                                        Alanlar += "@p" + (k + 1) + ",";
                                    }
                                }

                                String SqlStr = "INSERT INTO YEMEKSEPETI_OrderProducts (OrderId," + Alanlar3 + ")  VALUES(@p0," + Alanlar + ")";
                                qRun(SqlStr, Degerler2.ToArray());
                            }

                            // The XPath is relative, so it returns only the options of orderdetail[i].
                            XmlNodeList Secenekler = orderdetail[i].SelectNodes("*");

                            for (int j = 0; j < Secenekler.Count; j++)
                            {
                                // A plain substring test on the OptionIds text, among this line's
                                // own options only.
                                if (orderdetail[i].Attributes["OptionIds"].InnerText.IndexOf(Secenekler[j].Attributes["Id"].InnerText) >= 0)
                                {
                                    // An option counts as a duplicate when the order, the line's
                                    // product id, the option Id and its ProductOrderId all match.
                                    if (SqlLookupInt("SELECT COUNT(*) FROM YEMEKSEPETI_OrderProductOptions WHERE OrderId=@p0 AND ProductId=@p1 AND Id=@p2 AND ProductOrderId=@p3", OrderId, ProductId, Secenekler[j].Attributes["Id"].InnerText, Secenekler[j].Attributes["ProductOrderId"].InnerText) == 0)
                                    {

                                        qRun("INSERT INTO YEMEKSEPETI_OrderProductOptions (OrderId,ProductId,Id,Name,ProductOrderId)  VALUES(@p0,@p1,@p2,@p3,@p4)", OrderId, ProductId, Secenekler[j].Attributes["Id"].InnerText, Secenekler[j].Attributes["Name"].InnerText, Secenekler[j].Attributes["ProductOrderId"].InnerText);

                                    }
                                }
                            }
                        }



                        // The message is acknowledged only after every insert above has succeeded;
                        // a parse failure on MessageId lands in the catch.
                        YsWS.MessageSuccessful(HDR, int.Parse(MessageId));
                    }
                }
                else
                {
                    LogaYaz("Sipariş YOK", "");
                }
            }
            catch (Exception ex)
            {
                LogaYaz("Hata1:" + ex.Message, "");
            }

        }

        /// <summary>
        /// Runs each timer interval. In order it reopens the connection, runs the menu import if
        /// needed, renews the client, takes in orders, pushes statuses, and closes the client at a
        /// restart time.
        /// </summary>
        void timer1_Tick(object sender, EventArgs e)
        {
            // A connection that a lost server has closed is reopened before the tick's first log
            // line uses it.
            if (Conn.State == ConnectionState.Closed)
            {
                Conn.Open();
            }

            // The menu is imported once whenever the flag is "1". The flag is then written back as
            // "0" to the exe config file. The section is refreshed so that the next tick reads the
            // new value and does not import again. A failed import is logged and leaves the flag
            // set, so the next tick tries again; this tick goes on to the orders.
            if (ConfigurationManager.AppSettings["YemekSepeti.MenuKontrol"].ToString() == "1")
            {
                try
                {
                    LogaYaz("Servis YeniUrunVarsaEkle", "");
                    YeniUrunVarsaEkle();
                    config.AppSettings.Settings["YemekSepeti.MenuKontrol"].Value = "0";
                    config.Save();
                    ConfigurationManager.RefreshSection("appSettings");
                }
                catch (Exception ex)
                {
                    LogaYaz("Hata:" + ex.Message, "");
                }
            }

            LogaYaz("Bağlantı Durumu 0:" + YsWS.State.ToString(),"");
            try
            {
                // A closed or faulted client cannot be reused, so a new one is created in its place.
                // This pairs with the scheduled Close below: the client closed in one tick is
                // replaced at the start of the next tick.
                if (YsWS.State == CommunicationState.Closed || YsWS.State == CommunicationState.Faulted)
                {
                    YsWS = null;
                    YsWS = new IntegrationSoapClient();
                }
            }
            catch (Exception ex)
            {
                LogaYaz("Hata:" + ex.Message, "");
            }
            LogaYaz("Bağlantı Durumu 1:" + YsWS.State.ToString(),"");
            LogaYaz("Sipariş Kontrol", "");

            SiparisKontrol();
            SiparisDurumKontrol();

            // The current minute is compared with four configured "HH:mm" times. A match needs a
            // tick inside that exact minute, so with a 5-minute interval and ticks at 10:03 and
            // 10:08, a setting of "10:05" never fires.
            if (DateTime.Now.ToString("HH:mm") == ConfigurationManager.AppSettings["YemekSepeti.ServisReStart1"].ToString() ||
                DateTime.Now.ToString("HH:mm") == ConfigurationManager.AppSettings["YemekSepeti.ServisReStart2"].ToString() ||
                DateTime.Now.ToString("HH:mm") == ConfigurationManager.AppSettings["YemekSepeti.ServisReStart3"].ToString() ||
                DateTime.Now.ToString("HH:mm") == ConfigurationManager.AppSettings["YemekSepeti.ServisReStart4"].ToString())
            {
                // Closing here makes the next tick build a fresh client.
                YsWS.Close();
            }
            // The three state lines log the client before renewal, after renewal and after any
            // close.
            LogaYaz("Bağlantı Durumu 2:" + YsWS.State.ToString(),"");
        
        }

        /// <summary>
        /// Each line gets a "yyyy-MM-dd" date and an "HH:mm:ss" time.
        /// </summary>
        public void LogaYaz(String Satir, String Icerik = "")
        {
            DateTime Simdi = DateTime.Now;
            String DateStr = Simdi.ToString("yyyy-MM-dd");
            String TimeStr = Simdi.ToString("HH:mm:ss");

            // A flag of "1" sends logs to a file; any other value sends them to the database,
            // which needs the open connection.
            if (ConfigurationManager.AppSettings["YemekSepeti.LoguDosyayaYaz"].ToString() == "1")
            {
                // The file is opened in append mode and closed after each line.
                StreamWriter sWriter = new StreamWriter(ConfigurationManager.AppSettings["YemekSepeti.LogDosyasi"].ToString(), true);
                sWriter.WriteLine(DateStr + " " + TimeStr + ": " + Satir + " > " + Icerik);
                sWriter.Close();
            }
            else
            {

                // The table, user, action and record number are fixed; only the date, time,
                // message and detail vary.
                qRun("INSERT INTO LOG (TARIH,SAAT,[TABLE],[USER],ISLEM,KAYITNO,DEGISIKLIK,ICERIK1) VALUES(@p0,@p1,'YEMEKSEPETI','SERVIS','LIST','0',@p2,@p3)", DateStr, TimeStr, Satir, Icerik);
            }
        }

        /// <summary>
        /// Sends each local status decision to the remote service and marks the row once the
        /// service answers "OK".
        /// </summary>
        public void SiparisDurumKontrol()
        {
            LogaYaz("Sipariş Durum Kontrol 1", "");
            try
            {

                // Picks the orders delivered after the latest PTARIH date whose status is one of
                // the four that still has to be sent.
                SqlCommand cmd = new SqlCommand("SELECT * FROM YEMEKSEPETI_Orders WHERE DeliveryTime>(SELECT MAX(TARIH) FROM PTARIH) AND OrderStatu IN('Accepted','Rejected','Delivered','OnDelivery')");
                if (Conn.State == ConnectionState.Closed)
                {
                    Conn.Open();
                }
                cmd.Connection = Conn;
                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = cmd;
                DataTable Tablo = new DataTable();
                adapter.Fill(Tablo);
                LogaYaz("Sipariş Durum Kontrol 2", "");

                // The query admits only these four statuses, so each row sets the state in one of
                // the branches below before it is sent.
                OrderStates YSDurum = OrderStates.Accepted;
                string Cevap = "";
                string sReason = "";
                if (Tablo.Rows.Count > 0)
                {
                    LogaYaz("Sipariş Durumu Gönderilecek Kayıt Var!", "");

                    for (int i = 0; i < Tablo.Rows.Count; i++)
                    {
                        sReason = "";
                        if (Tablo.Rows[i]["OrderStatu"].ToString() == "Accepted")
                        {
                            YSDurum = OrderStates.Accepted;
                        }

                        if (Tablo.Rows[i]["OrderStatu"].ToString() == "Rejected")
                        {
                            YSDurum = OrderStates.Rejected;
                            // Only a rejected row sends a reason; the others send it empty.
                            sReason = Tablo.Rows[i]["RejectReason"].ToString();
                        }

                        if (Tablo.Rows[i]["OrderStatu"].ToString() == "OnDelivery")
                        {
                            YSDurum = OrderStates.OnDelivery;
                        }

                        if (Tablo.Rows[i]["OrderStatu"].ToString() == "Delivered")
                        {
                            YSDurum = OrderStates.Delivered;
                        }
                        // A failing call or a non-numeric Id throws out of the loop, so the rows
                        // after it wait for the next tick.
                        Cevap = YsWS.UpdateOrder(HDR, decimal.Parse(Tablo.Rows[i]["Id"].ToString()), YSDurum, sReason);

                        LogaYaz(Tablo.Rows[i]["Id"].ToString() + " Nolu Sipariş " + Tablo.Rows[i]["OrderStatu"].ToString() + " Ysepeti Cevap " + Cevap, "");

                        if (Cevap == "OK")
                        {
                            // Adding a dot takes the row out of the query's IN list, so it is not
                            // sent again. "Accepted" becomes "Accepted.", and "OnDelivery." is 11
                            // characters, which still fits the nvarchar(11) column. Any other
                            // answer leaves the status as it was, so the row is retried.
                            qRun("UPDATE YEMEKSEPETI_Orders SET OrderStatu=OrderStatu+'.' WHERE Id=@p0", Tablo.Rows[i]["Id"]);
                            // Logs the status read into the DataTable, which is the value before
                            // the dot was added.
                            LogaYaz(Tablo.Rows[i]["Id"].ToString() + " Nolu Sipariş " + Tablo.Rows[i]["OrderStatu"].ToString(), "");
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                LogaYaz("Hata:" + ex.Message, "");
            }

        }
        /// <summary>
        /// Runs once per service construction and creates only the tables that are missing. A table
        /// that already exists is left as it is, even if its columns differ.
        /// </summary>
        public void TablolariOlustur()
        {
            // Five independent IF blocks each test OBJECT_ID. The Orders table's OrderStatu column
            // is nvarchar(11), which limits how long a status with its added dot can be.
            string SqlStr = @"IF (OBJECT_ID('YEMEKSEPETI_Options') IS NULL) 
 BEGIN
	CREATE TABLE [dbo].[YEMEKSEPETI_Options](
		[Id] [nvarchar](50) NOT NULL,
		[ProductId] [nvarchar](50) NOT NULL,
		[Name] [nvarchar](50) NULL,
		[Price] [float] NULL,
		[Type] [nvarchar](50) NOT NULL,
		[StokId] [int] NULL,
	 CONSTRAINT [PK_YEMEKSEPETI_Options] PRIMARY KEY CLUSTERED 
	(
		[Id] ASC,
		[ProductId] ASC,
		[Type] ASC
	)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
	) ON [PRIMARY]
END 

IF (OBJECT_ID('YEMEKSEPETI_OrderProductOptions') IS NULL) 
 BEGIN
	CREATE TABLE [dbo].[YEMEKSEPETI_OrderProductOptions](
		[Id] [nvarchar](50) NOT NULL,
		[Name] [nvarchar](50) NULL,
		[ProductOrderId] [int] NULL,
		[Counter] [int] IDENTITY(1,1) NOT NULL,
		[OrderId] [int] NULL,
		[ProductId] [nvarchar](50) NULL,
	 CONSTRAINT [PK_YEMEKSEPETI_OrderProductOptions] PRIMARY KEY CLUSTERED 
	(
		[Counter] ASC
	)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY],
	 CONSTRAINT [IX_YEMEKSEPETI_OrderProductOptions] UNIQUE NONCLUSTERED 
	(
		[Counter] ASC
	)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
	) ON [PRIMARY]

END

IF (OBJECT_ID('YEMEKSEPETI_OrderProducts') IS NULL) 
 BEGIN
	CREATE TABLE [dbo].[YEMEKSEPETI_OrderProducts](
		[id] [nvarchar](50) NOT NULL,
		[Name] [nvarchar](50) NULL,
		[Price] [float] NULL,
		[Quantity] [int] NULL,
		[Options] [nvarchar](50) NULL,
		[OptionIds] [nvarchar](150) NULL,
		[OrderIndex] [int] NULL,
		[ParentIndex] [int] NULL,
		[PromoParentIndex] [int] NULL,
		[ProductOptionId] [nvarchar](50) NULL,
		[OrderId] [int] NULL,
		[Counter] [int] IDENTITY(1,1) NOT NULL,
	 CONSTRAINT [IX_YEMEKSEPETI_OrderProducts] UNIQUE NONCLUSTERED 
	(
		[id] ASC,
		[OrderId] ASC,
		[OrderIndex] ASC
	)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
	) ON [PRIMARY]
END

IF (OBJECT_ID('YEMEKSEPETI_Orders') IS NULL) 
 BEGIN
	CREATE TABLE [dbo].[YEMEKSEPETI_Orders](
		[Id] [int] NOT NULL,
		[MessageId] [int] NULL,
		[RestaurantName] [nvarchar](50) NULL,
		[RestaurantCatalog] [nvarchar](50) NULL,
		[RestaurantCategory] [nvarchar](50) NULL,
		[CustomerName] [nvarchar](50) NULL,
		[CustomerId] [int] NULL,
		[CustomerType] [int] NULL,
		[PaymentNote] [nvarchar](500) NULL,
		[OrderTotal] [float] NULL,
		[CustomerPhone] [nvarchar](50) NULL,
		[PromoCode] [nvarchar](50) NULL,
		[CustomerPhone2] [nvarchar](50) NULL,
		[City] [nvarchar](50) NULL,
		[Region] [nvarchar](50) NULL,
		[Organization] [nvarchar](50) NULL,
		[Address] [nvarchar](500) NULL,
		[AddressDescription] [nvarchar](500) NULL,
		[AddressId] [nvarchar](50) NULL,
		[PaymentMethodId] [int] NULL,
		[DeliveryTime] [datetime] NULL,
		[ChangeInTotal] [float] NULL,
		[Currency] [nvarchar](50) NULL,
		[OrderNote] [nvarchar](500) NULL,
		[OrderStatu] [nvarchar](11) NULL,
		[RejectReason] [nvarchar](500) NULL,
	 CONSTRAINT [PK_YEMEKSEPETI_Orders] PRIMARY KEY CLUSTERED 
	(
		[Id] ASC
	)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY],
	 CONSTRAINT [IX_YEMEKSEPETI_Orders] UNIQUE NONCLUSTERED 
	(
		[Id] ASC
	)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
	) ON [PRIMARY]
END

IF (OBJECT_ID('YEMEKSEPETI_Products') IS NULL) 
 BEGIN
	CREATE TABLE [dbo].[YEMEKSEPETI_Products](
		[Id] [nvarchar](50) NOT NULL,
		[Name] [nvarchar](50) NULL,
		[Price] [float] NULL,
		[Title] [nvarchar](50) NULL,
		[Description] [nvarchar](50) NULL,
		[StokId] [int] NULL,
	 CONSTRAINT [PK_YEMEKSEPETI_Products] PRIMARY KEY CLUSTERED 
	(
		[Id] ASC
	)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
	) ON [PRIMARY]
END";
            // The whole script goes through the unparameterized qRun as one batch.
            qRun(SqlStr);
        }
    }
}
