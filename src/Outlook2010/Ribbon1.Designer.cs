using Code;
using System;
using Code.api;
using Microsoft.Office.Tools.Ribbon;
using System.Windows.Forms;
using Outlook2010;

namespace Outlook2010
{
    partial class Ribbon1 : RibbonBase
    {
        private System.ComponentModel.IContainer components;

        internal RibbonButton button2;

        internal RibbonMenu menu1;

        internal RibbonButton button3;

        internal RibbonMenu menu2;

        internal RibbonMenu menu3;

        internal RibbonMenu menu4;

        internal RibbonButton button1;

        internal RibbonButton button4;

        internal RibbonButton button5;

        internal RibbonButton button6;

        internal RibbonButton button7;
        internal RibbonButton button8;
        internal RibbonButton button9;
        internal RibbonMenu menu5;
        internal RibbonButton button10;
        internal RibbonButton button11;
        internal RibbonTab tab1;
        internal RibbonGroup group1;
        private Language languageCnt;
        public SMSUserInfo userInfo;



        public Ribbon1()
            : base(Globals.Factory.GetRibbonFactory())
        {
            this.InitializeComponent();
        }

      
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Ribbon1_Load(object sender, RibbonUIEventArgs e)
        {
            userInfo = FileHelper.getUserInfo();
            if (userInfo != null)
            {
                Globals.SMSUser = userInfo;
                Globals.RememberMe = true;
            }


            Code.smc.SMCUser smcuserInfo = FileHelper.getSMCUserInfo();
            if (smcuserInfo != null)
            {
                Globals.SMCUser = smcuserInfo;
                Globals.RememberSMC = true;
            }

            languageCnt = new Language(null);
            tab1.Label = languageCnt.getKeyword("Obveto.net - OutlookSMS");
            group1.Label = languageCnt.getKeyword("Obveto - OutlookSMS");
            // 
            // menu1
            // 
            menu1.Label = languageCnt.getKeyword("Adres Defteri");
            // 
            // button1
            // 
            button1.Label = languageCnt.getKeyword("Grup İşlemleri");
            // 
            // button3
            // 
            button3.Label = languageCnt.getKeyword("Kayıtlar");
            // 
            // button4
            // 
            button4.Label = languageCnt.getKeyword("Outlook Kayıtları");
            // 
            // menu2
            // 
            menu2.Label = languageCnt.getKeyword("Mesajlaşma");
            // 
            // button5
            // 
            button5.Label = languageCnt.getKeyword("SMS İşlemleri");
            // 
            // menu3
            // 
            menu3.Label = languageCnt.getKeyword("Raporlar");
            // 
            // button6
            // 
            button6.Label = languageCnt.getKeyword("SMS Raporları");
            // 
            // menu4
            // 
            menu4.Label = languageCnt.getKeyword("Ayarlar");
            // 
            // button7
            // 
            button7.Label = languageCnt.getKeyword("Kullanıcı Girişi");
            // 
            // button9
            // 
            button9.Label = languageCnt.getKeyword("Hakkında");
            // 
            // button8
            // 
            button8.Label = languageCnt.getKeyword("Obveto Toplu SMS Başvuru Formu");


        }

        private void button1_Click(object sender, RibbonControlEventArgs e)
        {
            if (!CheckLogin())
                return;
            
            wins.group ofrmNewGroup = new wins.group();
            ofrmNewGroup.ShowDialog();
        }

        private void button3_Click(object sender, RibbonControlEventArgs e)
        {
            if (!CheckLogin())
                return;
            wins.contacts f = new wins.contacts();
            f.ShowDialog();
        }

        private void button4_Click(object sender, RibbonControlEventArgs e)
        {
            if (!CheckLogin())
                return;
            wins.contacts_outlook f = new wins.contacts_outlook();
            f.ShowDialog();

        }

        private void button5_Click(object sender, RibbonControlEventArgs e)
        {
            if (!CheckLogin())
                return;

            wins.sendsms ofrmNewSendSMS = new wins.sendsms();

            ofrmNewSendSMS.ShowDialog();
        }

        private void button6_Click(object sender, RibbonControlEventArgs e)
        {
            if (!CheckLogin())
                return;

            wins.Report ofrmNewReport = new wins.Report();
            ofrmNewReport.ShowDialog();
        }

        private void button7_Click(object sender, RibbonControlEventArgs e)
        {
            
            wins.user_config f = new wins.user_config(userInfo);
            f.ShowDialog();

        }

        private void button8_Click(object sender, RibbonControlEventArgs e)
        {
            wins.request_form rf = new wins.request_form();
            rf.ShowDialog();
        }

        private void button9_Click(object sender, RibbonControlEventArgs e)
        {
            wins.about a = new wins.about();
            a.ShowDialog();
        }

        /// <summary>
        /// Check if login success
        /// </summary>
        Boolean CheckLogin()
        {
            if (!PortalSecurity.IsConnectedToInternet())
            {

                MessageBox.Show(languageCnt.getError(94, ""));
            }
            Worker w = new Worker();

            if (String.IsNullOrEmpty(Globals.Token))
            {
                try
                {
                    Response r = w.getToken(Globals.SMSUser.username, Globals.SMSUser.vendorcode, Globals.SMSUser.password);
                    Globals.Token = r.code == 0 ? r.token : null;
                }
                catch (Exception ex)
                {

                }
            }

            if (String.IsNullOrEmpty(Globals.Token))
            {
                MessageBox.Show(languageCnt.getError(98, ""));
                return false;
            }
            return true;
        }

        private void button10_Click(object sender, RibbonControlEventArgs e)
        {

            wins.user_smcconfig f = new wins.user_smcconfig();
            f.ShowDialog();

        }

        private void button11_Click(object sender, RibbonControlEventArgs e)
        {
            if (!CheckLogin())
                return;

            wins.blacklist f = new wins.blacklist();
            f.ShowDialog();
        }



        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab1 = this.Factory.CreateRibbonTab();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.menu1 = this.Factory.CreateRibbonMenu();
            this.button1 = this.Factory.CreateRibbonButton();
            this.button3 = this.Factory.CreateRibbonButton();
            this.button4 = this.Factory.CreateRibbonButton();
            this.menu2 = this.Factory.CreateRibbonMenu();
            this.button5 = this.Factory.CreateRibbonButton();
            this.button11 = this.Factory.CreateRibbonButton();
            this.menu3 = this.Factory.CreateRibbonMenu();
            this.button6 = this.Factory.CreateRibbonButton();
            this.menu4 = this.Factory.CreateRibbonMenu();
            this.button7 = this.Factory.CreateRibbonButton();
            this.button10 = this.Factory.CreateRibbonButton();
            this.button8 = this.Factory.CreateRibbonButton();
            this.button9 = this.Factory.CreateRibbonButton();
            this.tab1.SuspendLayout();
            this.group1.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.tab1.Groups.Add(this.group1);
            this.tab1.Label = "TabAddIns";
            this.tab1.Name = "tab1";
            // 
            // group1
            // 
            this.group1.Items.Add(this.menu1);
            this.group1.Items.Add(this.menu2);
            this.group1.Items.Add(this.menu3);
            this.group1.Items.Add(this.menu4);
            this.group1.Label = "Obveto Outlook SMS";
            this.group1.Name = "group1";
            // 
            // menu1
            // 
            this.menu1.Dynamic = true;
            this.menu1.Items.Add(this.button1);
            this.menu1.Items.Add(this.button3);
            this.menu1.Items.Add(this.button4);
            this.menu1.Label = "Adres Defteri";
            this.menu1.Name = "menu1";
            this.menu1.ShowImage = true;
            // 
            // button1
            // 
            this.button1.Label = "Grup İşlemleri";
            this.button1.Name = "button1";
            this.button1.ShowImage = true;
            this.button1.SuperTip = "Grup Yönetimi";
            this.button1.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.Image = global::Outlook2010.Properties.Resources.admin_favorite;
            this.button3.Label = "Kayıtlar";
            this.button3.Name = "button3";
            this.button3.ShowImage = true;
            this.button3.SuperTip = "Kayıtlar";
            this.button3.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Enabled = false;
            this.button4.Image = global::Outlook2010.Properties.Resources.active;
            this.button4.Label = "Outlook Kayıtları";
            this.button4.Name = "button4";
            this.button4.ShowImage = true;
            this.button4.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button4_Click);
            // 
            // menu2
            // 
            this.menu2.Items.Add(this.button5);
            this.menu2.Items.Add(this.button11);
            this.menu2.Label = "Mesajlaşma";
            this.menu2.Name = "menu2";
            this.menu2.ShowImage = true;
            // 
            // button5
            // 
            this.button5.Label = "SMS İşlemleri";
            this.button5.Name = "button5";
            this.button5.ShowImage = true;
            this.button5.SuperTip = "SMS İşlemleri";
            this.button5.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button5_Click);
            // 
            // button11
            // 
            this.button11.Label = "Kara Liste Sorgulama";
            this.button11.Name = "button11";
            this.button11.ShowImage = true;
            this.button11.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button11_Click);
            // 
            // menu3
            // 
            this.menu3.Items.Add(this.button6);
            this.menu3.Label = "Raporlar";
            this.menu3.Name = "menu3";
            this.menu3.ShowImage = true;
            // 
            // button6
            // 
            this.button6.Label = "SMS Raporları";
            this.button6.Name = "button6";
            this.button6.ShowImage = true;
            this.button6.SuperTip = "Raporlama";
            this.button6.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button6_Click);
            // 
            // menu4
            // 
            this.menu4.Items.Add(this.button7);
            this.menu4.Items.Add(this.button10);
            this.menu4.Items.Add(this.button8);
            this.menu4.Items.Add(this.button9);
            this.menu4.Label = "Ayarlar";
            this.menu4.Name = "menu4";
            this.menu4.ShowImage = true;
            // 
            // button7
            // 
            this.button7.Image = global::Outlook2010.Properties.Resources.Logout;
            this.button7.Label = "Kullanıcı Girişi";
            this.button7.Name = "button7";
            this.button7.ShowImage = true;
            this.button7.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button7_Click);
            // 
            // button10
            // 
            this.button10.Image = global::Outlook2010.Properties.Resources.user_password;
            this.button10.Label = "SMC Bilgileri";
            this.button10.Name = "button10";
            this.button10.ShowImage = true;
            this.button10.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button10_Click);
            // 
            // button8
            // 
            this.button8.Image = global::Outlook2010.Properties.Resources.SMS7;
            this.button8.Label = "Obveto Toplu SMS Başvuru Formu";
            this.button8.Name = "button8";
            this.button8.ShowImage = true;
            this.button8.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button8_Click);
            // 
            // button9
            // 
            this.button9.Image = global::Outlook2010.Properties.Resources.about;
            this.button9.Label = "Hakkında";
            this.button9.Name = "button9";
            this.button9.ShowImage = true;
            this.button9.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button9_Click);
            // 
            // Ribbon1
            // 
            this.Name = "Ribbon1";
            this.Tabs.Add(this.tab1);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.Ribbon1_Load);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();

        }

        #endregion

        
    }

    partial class ThisRibbonCollection
    {
        internal Ribbon1 Ribbon1
        {
            get { return this.GetRibbon<Ribbon1>(); }
        }
    }
}
