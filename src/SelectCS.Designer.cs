namespace CSReprojection
{
    partial class SelectCS
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("UTM84-01N");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("UTM84-02N");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("UTM84-03N");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("UTM84-04N");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("UTM84-05N");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("UTM84-06N");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("UTM84-07N");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("UTM84-08N");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("UTM84-09N");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("UTM84-10N");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("UTM84-11N");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("UTM84-12N");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("UTM84-13N");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("UTM84-14N");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("UTM84-15N");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("UTM84-16N");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("UTM84-17N");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("UTM84-18N");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("UTM84-19N");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("UTM84-20N");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("UTM84-21N");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("UTM84-22N");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("UTM84-23N");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("UTM84-24N");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("UTM84-25N");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("UTM84-26N");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("UTM84-27N");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("UTM84-28N");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("UTM84-29N");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("UTM84-30N");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("UTM84-31N");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("UTM84-32N");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("UTM84-33N");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("UTM84-34N");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("UTM84-35N");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("UTM84-36N");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("UTM84-37N");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("UTM84-38N");
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("UTM84-39N");
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("UTM84-40N");
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("UTM84-41N");
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("UTM84-42N");
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("UTM84-43N");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("UTM84-44N");
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("UTM84-45N");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("UTM84-46N");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("UTM84-47N");
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("UTM84-48N");
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("UTM84-49N");
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("UTM84-50N");
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("UTM84-51N");
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("UTM84-52N");
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("UTM84-53N");
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("UTM84-54N");
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("UTM84-55N");
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("UTM84-56N");
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("UTM84-57N");
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("UTM84-58N");
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("UTM84-59N");
            System.Windows.Forms.TreeNode treeNode60 = new System.Windows.Forms.TreeNode("UTM84-60N");
            System.Windows.Forms.TreeNode treeNode61 = new System.Windows.Forms.TreeNode("North", new System.Windows.Forms.TreeNode[] {
            treeNode1, treeNode2, treeNode3, treeNode4, treeNode5, treeNode6, treeNode7, treeNode8, treeNode9, treeNode10,
            treeNode11, treeNode12, treeNode13, treeNode14, treeNode15, treeNode16, treeNode17, treeNode18, treeNode19, treeNode20,
            treeNode21, treeNode22, treeNode23, treeNode24, treeNode25, treeNode26, treeNode27, treeNode28, treeNode29, treeNode30,
            treeNode31, treeNode32, treeNode33, treeNode34, treeNode35, treeNode36, treeNode37, treeNode38, treeNode39, treeNode40,
            treeNode41, treeNode42, treeNode43, treeNode44, treeNode45, treeNode46, treeNode47, treeNode48, treeNode49, treeNode50,
            treeNode51, treeNode52, treeNode53, treeNode54, treeNode55, treeNode56, treeNode57, treeNode58, treeNode59, treeNode60});
            System.Windows.Forms.TreeNode treeNode62 = new System.Windows.Forms.TreeNode("UTM84-01S");
            System.Windows.Forms.TreeNode treeNode63 = new System.Windows.Forms.TreeNode("UTM84-02S");
            System.Windows.Forms.TreeNode treeNode64 = new System.Windows.Forms.TreeNode("UTM84-03S");
            System.Windows.Forms.TreeNode treeNode65 = new System.Windows.Forms.TreeNode("UTM84-04S");
            System.Windows.Forms.TreeNode treeNode66 = new System.Windows.Forms.TreeNode("UTM84-05S");
            System.Windows.Forms.TreeNode treeNode67 = new System.Windows.Forms.TreeNode("UTM84-06S");
            System.Windows.Forms.TreeNode treeNode68 = new System.Windows.Forms.TreeNode("UTM84-07S");
            System.Windows.Forms.TreeNode treeNode69 = new System.Windows.Forms.TreeNode("UTM84-08S");
            System.Windows.Forms.TreeNode treeNode70 = new System.Windows.Forms.TreeNode("UTM84-09S");
            System.Windows.Forms.TreeNode treeNode71 = new System.Windows.Forms.TreeNode("UTM84-10S");
            System.Windows.Forms.TreeNode treeNode72 = new System.Windows.Forms.TreeNode("UTM84-11S");
            System.Windows.Forms.TreeNode treeNode73 = new System.Windows.Forms.TreeNode("UTM84-12S");
            System.Windows.Forms.TreeNode treeNode74 = new System.Windows.Forms.TreeNode("UTM84-13S");
            System.Windows.Forms.TreeNode treeNode75 = new System.Windows.Forms.TreeNode("UTM84-14S");
            System.Windows.Forms.TreeNode treeNode76 = new System.Windows.Forms.TreeNode("UTM84-15S");
            System.Windows.Forms.TreeNode treeNode77 = new System.Windows.Forms.TreeNode("UTM84-16S");
            System.Windows.Forms.TreeNode treeNode78 = new System.Windows.Forms.TreeNode("UTM84-17S");
            System.Windows.Forms.TreeNode treeNode79 = new System.Windows.Forms.TreeNode("UTM84-18S");
            System.Windows.Forms.TreeNode treeNode80 = new System.Windows.Forms.TreeNode("UTM84-19S");
            System.Windows.Forms.TreeNode treeNode81 = new System.Windows.Forms.TreeNode("UTM84-20S");
            System.Windows.Forms.TreeNode treeNode82 = new System.Windows.Forms.TreeNode("UTM84-21S");
            System.Windows.Forms.TreeNode treeNode83 = new System.Windows.Forms.TreeNode("UTM84-22S");
            System.Windows.Forms.TreeNode treeNode84 = new System.Windows.Forms.TreeNode("UTM84-23S");
            System.Windows.Forms.TreeNode treeNode85 = new System.Windows.Forms.TreeNode("UTM84-24S");
            System.Windows.Forms.TreeNode treeNode86 = new System.Windows.Forms.TreeNode("UTM84-25S");
            System.Windows.Forms.TreeNode treeNode87 = new System.Windows.Forms.TreeNode("UTM84-26S");
            System.Windows.Forms.TreeNode treeNode88 = new System.Windows.Forms.TreeNode("UTM84-27S");
            System.Windows.Forms.TreeNode treeNode89 = new System.Windows.Forms.TreeNode("UTM84-28S");
            System.Windows.Forms.TreeNode treeNode90 = new System.Windows.Forms.TreeNode("UTM84-29S");
            System.Windows.Forms.TreeNode treeNode91 = new System.Windows.Forms.TreeNode("UTM84-30S");
            System.Windows.Forms.TreeNode treeNode92 = new System.Windows.Forms.TreeNode("UTM84-31S");
            System.Windows.Forms.TreeNode treeNode93 = new System.Windows.Forms.TreeNode("UTM84-32S");
            System.Windows.Forms.TreeNode treeNode94 = new System.Windows.Forms.TreeNode("UTM84-33S");
            System.Windows.Forms.TreeNode treeNode95 = new System.Windows.Forms.TreeNode("UTM84-34S");
            System.Windows.Forms.TreeNode treeNode96 = new System.Windows.Forms.TreeNode("UTM84-35S");
            System.Windows.Forms.TreeNode treeNode97 = new System.Windows.Forms.TreeNode("UTM84-36S");
            System.Windows.Forms.TreeNode treeNode98 = new System.Windows.Forms.TreeNode("UTM84-37S");
            System.Windows.Forms.TreeNode treeNode99 = new System.Windows.Forms.TreeNode("UTM84-38S");
            System.Windows.Forms.TreeNode treeNode100 = new System.Windows.Forms.TreeNode("UTM84-39S");
            System.Windows.Forms.TreeNode treeNode101 = new System.Windows.Forms.TreeNode("UTM84-40S");
            System.Windows.Forms.TreeNode treeNode102 = new System.Windows.Forms.TreeNode("UTM84-41S");
            System.Windows.Forms.TreeNode treeNode103 = new System.Windows.Forms.TreeNode("UTM84-42S");
            System.Windows.Forms.TreeNode treeNode104 = new System.Windows.Forms.TreeNode("UTM84-43S");
            System.Windows.Forms.TreeNode treeNode105 = new System.Windows.Forms.TreeNode("UTM84-44S");
            System.Windows.Forms.TreeNode treeNode106 = new System.Windows.Forms.TreeNode("UTM84-45S");
            System.Windows.Forms.TreeNode treeNode107 = new System.Windows.Forms.TreeNode("UTM84-46S");
            System.Windows.Forms.TreeNode treeNode108 = new System.Windows.Forms.TreeNode("UTM84-47S");
            System.Windows.Forms.TreeNode treeNode109 = new System.Windows.Forms.TreeNode("UTM84-48S");
            System.Windows.Forms.TreeNode treeNode110 = new System.Windows.Forms.TreeNode("UTM84-49S");
            System.Windows.Forms.TreeNode treeNode111 = new System.Windows.Forms.TreeNode("UTM84-50S");
            System.Windows.Forms.TreeNode treeNode112 = new System.Windows.Forms.TreeNode("UTM84-51S");
            System.Windows.Forms.TreeNode treeNode113 = new System.Windows.Forms.TreeNode("UTM84-52S");
            System.Windows.Forms.TreeNode treeNode114 = new System.Windows.Forms.TreeNode("UTM84-53S");
            System.Windows.Forms.TreeNode treeNode115 = new System.Windows.Forms.TreeNode("UTM84-54S");
            System.Windows.Forms.TreeNode treeNode116 = new System.Windows.Forms.TreeNode("UTM84-55S");
            System.Windows.Forms.TreeNode treeNode117 = new System.Windows.Forms.TreeNode("UTM84-56S");
            System.Windows.Forms.TreeNode treeNode118 = new System.Windows.Forms.TreeNode("UTM84-57S");
            System.Windows.Forms.TreeNode treeNode119 = new System.Windows.Forms.TreeNode("UTM84-58S");
            System.Windows.Forms.TreeNode treeNode120 = new System.Windows.Forms.TreeNode("UTM84-59S");
            System.Windows.Forms.TreeNode treeNode121 = new System.Windows.Forms.TreeNode("UTM84-60S");
            System.Windows.Forms.TreeNode treeNode122 = new System.Windows.Forms.TreeNode("South", new System.Windows.Forms.TreeNode[] {
            treeNode62, treeNode63, treeNode64, treeNode65, treeNode66, treeNode67, treeNode68, treeNode69, treeNode70, treeNode71,
            treeNode72, treeNode73, treeNode74, treeNode75, treeNode76, treeNode77, treeNode78, treeNode79, treeNode80, treeNode81,
            treeNode82, treeNode83, treeNode84, treeNode85, treeNode86, treeNode87, treeNode88, treeNode89, treeNode90, treeNode91,
            treeNode92, treeNode93, treeNode94, treeNode95, treeNode96, treeNode97, treeNode98, treeNode99, treeNode100, treeNode101,
            treeNode102, treeNode103, treeNode104, treeNode105, treeNode106, treeNode107, treeNode108, treeNode109, treeNode110, treeNode111,
            treeNode112, treeNode113, treeNode114, treeNode115, treeNode116, treeNode117, treeNode118, treeNode119, treeNode120, treeNode121});
            System.Windows.Forms.TreeNode treeNode123 = new System.Windows.Forms.TreeNode("UTM84", new System.Windows.Forms.TreeNode[] {
            treeNode61,
            treeNode122});
            System.Windows.Forms.TreeNode treeNode124 = new System.Windows.Forms.TreeNode("Custom");
            this.treeView = new System.Windows.Forms.TreeView();
            this.Ok = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // treeView
            // 
            this.treeView.Location = new System.Drawing.Point(13, 13);
            this.treeView.Name = "treeView";
            treeNode1.Name = "UTM84-01N";
            treeNode1.Text = "UTM84-01N";
            treeNode2.Name = "UTM84-02N";
            treeNode2.Text = "UTM84-02N";
            treeNode3.Name = "UTM84-03N";
            treeNode3.Text = "UTM84-03N";
            treeNode4.Name = "UTM84-04N";
            treeNode4.Text = "UTM84-04N";
            treeNode5.Name = "UTM84-05N";
            treeNode5.Text = "UTM84-05N";
            treeNode6.Name = "UTM84-06N";
            treeNode6.Text = "UTM84-06N";
            treeNode7.Name = "UTM84-07N";
            treeNode7.Text = "UTM84-07N";
            treeNode8.Name = "UTM84-08N";
            treeNode8.Text = "UTM84-08N";
            treeNode9.Name = "UTM84-09N";
            treeNode9.Text = "UTM84-09N";
            treeNode10.Name = "UTM84-10N";
            treeNode10.Text = "UTM84-10N";
            treeNode11.Name = "UTM84-11N";
            treeNode11.Text = "UTM84-11N";
            treeNode12.Name = "UTM84-12N";
            treeNode12.Text = "UTM84-12N";
            treeNode13.Name = "UTM84-13N";
            treeNode13.Text = "UTM84-13N";
            treeNode14.Name = "UTM84-14N";
            treeNode14.Text = "UTM84-14N";
            treeNode15.Name = "UTM84-15N";
            treeNode15.Text = "UTM84-15N";
            treeNode16.Name = "UTM84-16N";
            treeNode16.Text = "UTM84-16N";
            treeNode17.Name = "UTM84-17N";
            treeNode17.Text = "UTM84-17N";
            treeNode18.Name = "UTM84-18N";
            treeNode18.Text = "UTM84-18N";
            treeNode19.Name = "UTM84-19N";
            treeNode19.Text = "UTM84-19N";
            treeNode20.Name = "UTM84-20N";
            treeNode20.Text = "UTM84-20N";
            treeNode21.Name = "UTM84-21N";
            treeNode21.Text = "UTM84-21N";
            treeNode22.Name = "UTM84-22N";
            treeNode22.Text = "UTM84-22N";
            treeNode23.Name = "UTM84-23N";
            treeNode23.Text = "UTM84-23N";
            treeNode24.Name = "UTM84-24N";
            treeNode24.Text = "UTM84-24N";
            treeNode25.Name = "UTM84-25N";
            treeNode25.Text = "UTM84-25N";
            treeNode26.Name = "UTM84-26N";
            treeNode26.Text = "UTM84-26N";
            treeNode27.Name = "UTM84-27N";
            treeNode27.Text = "UTM84-27N";
            treeNode28.Name = "UTM84-28N";
            treeNode28.Text = "UTM84-28N";
            treeNode29.Name = "UTM84-29N";
            treeNode29.Text = "UTM84-29N";
            treeNode30.Name = "UTM84-30N";
            treeNode30.Text = "UTM84-30N";
            treeNode31.Name = "UTM84-31N";
            treeNode31.Text = "UTM84-31N";
            treeNode32.Name = "UTM84-32N";
            treeNode32.Text = "UTM84-32N";
            treeNode33.Name = "UTM84-33N";
            treeNode33.Text = "UTM84-33N";
            treeNode34.Name = "UTM84-34N";
            treeNode34.Text = "UTM84-34N";
            treeNode35.Name = "UTM84-35N";
            treeNode35.Text = "UTM84-35N";
            treeNode36.Name = "UTM84-36N";
            treeNode36.Text = "UTM84-36N";
            treeNode37.Name = "UTM84-37N";
            treeNode37.Text = "UTM84-37N";
            treeNode38.Name = "UTM84-38N";
            treeNode38.Text = "UTM84-38N";
            treeNode39.Name = "UTM84-39N";
            treeNode39.Text = "UTM84-39N";
            treeNode40.Name = "UTM84-40N";
            treeNode40.Text = "UTM84-40N";
            treeNode41.Name = "UTM84-41N";
            treeNode41.Text = "UTM84-41N";
            treeNode42.Name = "UTM84-42N";
            treeNode42.Text = "UTM84-42N";
            treeNode43.Name = "UTM84-43N";
            treeNode43.Text = "UTM84-43N";
            treeNode44.Name = "UTM84-44N";
            treeNode44.Text = "UTM84-44N";
            treeNode45.Name = "UTM84-45N";
            treeNode45.Text = "UTM84-45N";
            treeNode46.Name = "UTM84-46N";
            treeNode46.Text = "UTM84-46N";
            treeNode47.Name = "UTM84-47N";
            treeNode47.Text = "UTM84-47N";
            treeNode48.Name = "UTM84-48N";
            treeNode48.Text = "UTM84-48N";
            treeNode49.Name = "UTM84-49N";
            treeNode49.Text = "UTM84-49N";
            treeNode50.Name = "UTM84-50N";
            treeNode50.Text = "UTM84-50N";
            treeNode51.Name = "UTM84-51N";
            treeNode51.Text = "UTM84-51N";
            treeNode52.Name = "UTM84-52N";
            treeNode52.Text = "UTM84-52N";
            treeNode53.Name = "UTM84-53N";
            treeNode53.Text = "UTM84-53N";
            treeNode54.Name = "UTM84-54N";
            treeNode54.Text = "UTM84-54N";
            treeNode55.Name = "UTM84-55N";
            treeNode55.Text = "UTM84-55N";
            treeNode56.Name = "UTM84-56N";
            treeNode56.Text = "UTM84-56N";
            treeNode57.Name = "UTM84-57N";
            treeNode57.Text = "UTM84-57N";
            treeNode58.Name = "UTM84-58N";
            treeNode58.Text = "UTM84-58N";
            treeNode59.Name = "UTM84-59N";
            treeNode59.Text = "UTM84-59N";
            treeNode60.Name = "UTM84-60N";
            treeNode60.Text = "UTM84-60N";
            treeNode61.Name = "North";
            treeNode61.Text = "North";
            treeNode62.Name = "UTM84-01S";
            treeNode62.Text = "UTM84-01S";
            treeNode63.Name = "UTM84-02S";
            treeNode63.Text = "UTM84-02S";
            treeNode64.Name = "UTM84-03S";
            treeNode64.Text = "UTM84-03S";
            treeNode65.Name = "UTM84-04S";
            treeNode65.Text = "UTM84-04S";
            treeNode66.Name = "UTM84-05S";
            treeNode66.Text = "UTM84-05S";
            treeNode67.Name = "UTM84-06S";
            treeNode67.Text = "UTM84-06S";
            treeNode68.Name = "UTM84-07S";
            treeNode68.Text = "UTM84-07S";
            treeNode69.Name = "UTM84-08S";
            treeNode69.Text = "UTM84-08S";
            treeNode70.Name = "UTM84-09S";
            treeNode70.Text = "UTM84-09S";
            treeNode71.Name = "UTM84-10S";
            treeNode71.Text = "UTM84-10S";
            treeNode72.Name = "UTM84-11S";
            treeNode72.Text = "UTM84-11S";
            treeNode73.Name = "UTM84-12S";
            treeNode73.Text = "UTM84-12S";
            treeNode74.Name = "UTM84-13S";
            treeNode74.Text = "UTM84-13S";
            treeNode75.Name = "UTM84-14S";
            treeNode75.Text = "UTM84-14S";
            treeNode76.Name = "UTM84-15S";
            treeNode76.Text = "UTM84-15S";
            treeNode77.Name = "UTM84-16S";
            treeNode77.Text = "UTM84-16S";
            treeNode78.Name = "UTM84-17S";
            treeNode78.Text = "UTM84-17S";
            treeNode79.Name = "UTM84-18S";
            treeNode79.Text = "UTM84-18S";
            treeNode80.Name = "UTM84-19S";
            treeNode80.Text = "UTM84-19S";
            treeNode81.Name = "UTM84-20S";
            treeNode81.Text = "UTM84-20S";
            treeNode82.Name = "UTM84-21S";
            treeNode82.Text = "UTM84-21S";
            treeNode83.Name = "UTM84-22S";
            treeNode83.Text = "UTM84-22S";
            treeNode84.Name = "UTM84-23S";
            treeNode84.Text = "UTM84-23S";
            treeNode85.Name = "UTM84-24S";
            treeNode85.Text = "UTM84-24S";
            treeNode86.Name = "UTM84-25S";
            treeNode86.Text = "UTM84-25S";
            treeNode87.Name = "UTM84-26S";
            treeNode87.Text = "UTM84-26S";
            treeNode88.Name = "UTM84-27S";
            treeNode88.Text = "UTM84-27S";
            treeNode89.Name = "UTM84-28S";
            treeNode89.Text = "UTM84-28S";
            treeNode90.Name = "UTM84-29S";
            treeNode90.Text = "UTM84-29S";
            treeNode91.Name = "UTM84-30S";
            treeNode91.Text = "UTM84-30S";
            treeNode92.Name = "UTM84-31S";
            treeNode92.Text = "UTM84-31S";
            treeNode93.Name = "UTM84-32S";
            treeNode93.Text = "UTM84-32S";
            treeNode94.Name = "UTM84-33S";
            treeNode94.Text = "UTM84-33S";
            treeNode95.Name = "UTM84-34S";
            treeNode95.Text = "UTM84-34S";
            treeNode96.Name = "UTM84-35S";
            treeNode96.Text = "UTM84-35S";
            treeNode97.Name = "UTM84-36S";
            treeNode97.Text = "UTM84-36S";
            treeNode98.Name = "UTM84-37S";
            treeNode98.Text = "UTM84-37S";
            treeNode99.Name = "UTM84-38S";
            treeNode99.Text = "UTM84-38S";
            treeNode100.Name = "UTM84-39S";
            treeNode100.Text = "UTM84-39S";
            treeNode101.Name = "UTM84-40S";
            treeNode101.Text = "UTM84-40S";
            treeNode102.Name = "UTM84-41S";
            treeNode102.Text = "UTM84-41S";
            treeNode103.Name = "UTM84-42S";
            treeNode103.Text = "UTM84-42S";
            treeNode104.Name = "UTM84-43S";
            treeNode104.Text = "UTM84-43S";
            treeNode105.Name = "UTM84-44S";
            treeNode105.Text = "UTM84-44S";
            treeNode106.Name = "UTM84-45S";
            treeNode106.Text = "UTM84-45S";
            treeNode107.Name = "UTM84-46S";
            treeNode107.Text = "UTM84-46S";
            treeNode108.Name = "UTM84-47S";
            treeNode108.Text = "UTM84-47S";
            treeNode109.Name = "UTM84-48S";
            treeNode109.Text = "UTM84-48S";
            treeNode110.Name = "UTM84-49S";
            treeNode110.Text = "UTM84-49S";
            treeNode111.Name = "UTM84-50S";
            treeNode111.Text = "UTM84-50S";
            treeNode112.Name = "UTM84-51S";
            treeNode112.Text = "UTM84-51S";
            treeNode113.Name = "UTM84-52S";
            treeNode113.Text = "UTM84-52S";
            treeNode114.Name = "UTM84-53S";
            treeNode114.Text = "UTM84-53S";
            treeNode115.Name = "UTM84-54S";
            treeNode115.Text = "UTM84-54S";
            treeNode116.Name = "UTM84-55S";
            treeNode116.Text = "UTM84-55S";
            treeNode117.Name = "UTM84-56S";
            treeNode117.Text = "UTM84-56S";
            treeNode118.Name = "UTM84-57S";
            treeNode118.Text = "UTM84-57S";
            treeNode119.Name = "UTM84-58S";
            treeNode119.Text = "UTM84-58S";
            treeNode120.Name = "UTM84-59S";
            treeNode120.Text = "UTM84-59S";
            treeNode121.Name = "UTM84-60S";
            treeNode121.Text = "UTM84-60S";
            treeNode122.Name = "South";
            treeNode122.Text = "South";
            treeNode123.Name = "UTM84";
            treeNode123.Text = "UTM84";
            treeNode124.Name = "Custom";
            treeNode124.Text = "Custom";
            this.treeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode123,
            treeNode124});
            this.treeView.Size = new System.Drawing.Size(195, 171);
            this.treeView.TabIndex = 0;
            this.treeView.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterCollapse);
            this.treeView.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_BeforeSelect);
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // Ok
            // 
            this.Ok.Location = new System.Drawing.Point(13, 199);
            this.Ok.Name = "Ok";
            this.Ok.Size = new System.Drawing.Size(90, 29);
            this.Ok.TabIndex = 1;
            this.Ok.Text = "Ok";
            this.Ok.UseVisualStyleBackColor = true;
            this.Ok.Click += new System.EventHandler(this.Ok_Click);
            // 
            // Cancel
            // 
            this.Cancel.Location = new System.Drawing.Point(118, 199);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(90, 29);
            this.Cancel.TabIndex = 2;
            this.Cancel.Text = "Cancel";
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // SelectCS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(222, 240);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Ok);
            this.Controls.Add(this.treeView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "SelectCS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SelectCS";
            this.Load += new System.EventHandler(this.SelectCS_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.Button Ok;
        private System.Windows.Forms.Button Cancel;
    }
}
