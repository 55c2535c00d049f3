namespace stmp4
{
    partial class frmTruveo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTruveo));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.browser = new System.Windows.Forms.WebBrowser();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lblQuery = new System.Windows.Forms.Label();
            this.lblNav = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tcont = new System.Windows.Forms.TabControl();
            this.tabSearch = new System.Windows.Forms.TabPage();
            this.cmdAdvSearch = new System.Windows.Forms.Button();
            this.pnlAdvSrch = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.ddlShows = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ddlCategories = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ddlWebsites = new System.Windows.Forms.ComboBox();
            this.txtQuery = new System.Windows.Forms.TextBox();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tabCategory = new System.Windows.Forms.TabPage();
            this.lvCategory = new System.Windows.Forms.ListView();
            this.HOTTOPICS = new System.Windows.Forms.TabPage();
            this.lvHOTTOPICS = new System.Windows.Forms.ListView();
            this.CELEBRITIES = new System.Windows.Forms.TabPage();
            this.lvCELEBRITIES = new System.Windows.Forms.ListView();
            this.MUSIC = new System.Windows.Forms.TabPage();
            this.lvMUSIC = new System.Windows.Forms.ListView();
            this.MOVIES = new System.Windows.Forms.TabPage();
            this.lvMOVIES = new System.Windows.Forms.ListView();
            this.SPORTS = new System.Windows.Forms.TabPage();
            this.lvSPORTS = new System.Windows.Forms.ListView();
            this.TVSHOWS = new System.Windows.Forms.TabPage();
            this.lvTVSHOWS = new System.Windows.Forms.ListView();
            this.WEBSITES = new System.Windows.Forms.TabPage();
            this.lvWEBSITES = new System.Windows.Forms.ListView();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cmdPrevious = new System.Windows.Forms.Button();
            this.cmdNext = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdFullEpisode = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmdFullMovie = new System.Windows.Forms.Button();
            this.cmdVideo = new System.Windows.Forms.Button();
            this.pnlLogo = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tcont.SuspendLayout();
            this.tabSearch.SuspendLayout();
            this.pnlAdvSrch.SuspendLayout();
            this.tabCategory.SuspendLayout();
            this.HOTTOPICS.SuspendLayout();
            this.CELEBRITIES.SuspendLayout();
            this.MUSIC.SuspendLayout();
            this.MOVIES.SuspendLayout();
            this.SPORTS.SuspendLayout();
            this.TVSHOWS.SuspendLayout();
            this.WEBSITES.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(952, 571);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DarkRed;
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 88);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(952, 449);
            this.panel3.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Gray;
            this.panel6.Controls.Add(this.panel10);
            this.panel6.Controls.Add(this.panel9);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 176);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(952, 273);
            this.panel6.TabIndex = 1;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.browser);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 43);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(5);
            this.panel10.Size = new System.Drawing.Size(952, 230);
            this.panel10.TabIndex = 2;
            // 
            // browser
            // 
            this.browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browser.Location = new System.Drawing.Point(5, 5);
            this.browser.MinimumSize = new System.Drawing.Size(20, 20);
            this.browser.Name = "browser";
            this.browser.ScriptErrorsSuppressed = true;
            this.browser.Size = new System.Drawing.Size(942, 220);
            this.browser.TabIndex = 0;
            this.browser.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.browser_Navigating);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.Controls.Add(this.lblQuery);
            this.panel9.Controls.Add(this.lblNav);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(952, 43);
            this.panel9.TabIndex = 1;
            // 
            // lblQuery
            // 
            this.lblQuery.BackColor = System.Drawing.Color.White;
            this.lblQuery.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuery.Location = new System.Drawing.Point(7, 3);
            this.lblQuery.Name = "lblQuery";
            this.lblQuery.Size = new System.Drawing.Size(716, 34);
            this.lblQuery.TabIndex = 3;
            this.lblQuery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNav
            // 
            this.lblNav.BackColor = System.Drawing.Color.White;
            this.lblNav.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNav.Location = new System.Drawing.Point(724, 3);
            this.lblNav.Name = "lblNav";
            this.lblNav.Size = new System.Drawing.Size(225, 34);
            this.lblNav.TabIndex = 2;
            this.lblNav.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.tcont);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(952, 176);
            this.panel5.TabIndex = 2;
            // 
            // tcont
            // 
            this.tcont.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tcont.Controls.Add(this.tabSearch);
            this.tcont.Controls.Add(this.tabCategory);
            this.tcont.Controls.Add(this.HOTTOPICS);
            this.tcont.Controls.Add(this.CELEBRITIES);
            this.tcont.Controls.Add(this.MUSIC);
            this.tcont.Controls.Add(this.MOVIES);
            this.tcont.Controls.Add(this.SPORTS);
            this.tcont.Controls.Add(this.TVSHOWS);
            this.tcont.Controls.Add(this.WEBSITES);
            this.tcont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcont.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcont.Location = new System.Drawing.Point(0, 0);
            this.tcont.Name = "tcont";
            this.tcont.SelectedIndex = 0;
            this.tcont.Size = new System.Drawing.Size(952, 176);
            this.tcont.TabIndex = 0;
            this.tcont.SelectedIndexChanged += new System.EventHandler(this.tcont_SelectedIndexChanged);
            // 
            // tabSearch
            // 
            this.tabSearch.BackColor = System.Drawing.Color.White;
            this.tabSearch.Controls.Add(this.cmdAdvSearch);
            this.tabSearch.Controls.Add(this.pnlAdvSrch);
            this.tabSearch.Controls.Add(this.txtQuery);
            this.tabSearch.Controls.Add(this.cmdSearch);
            this.tabSearch.Controls.Add(this.label1);
            this.tabSearch.Location = new System.Drawing.Point(4, 28);
            this.tabSearch.Name = "tabSearch";
            this.tabSearch.Padding = new System.Windows.Forms.Padding(3);
            this.tabSearch.Size = new System.Drawing.Size(944, 144);
            this.tabSearch.TabIndex = 0;
            this.tabSearch.Text = "Search";
            // 
            // cmdAdvSearch
            // 
            this.cmdAdvSearch.BackColor = System.Drawing.Color.Black;
            this.cmdAdvSearch.BackgroundImage = global::stmp4.Properties.Resources.arro_down;
            this.cmdAdvSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAdvSearch.Location = new System.Drawing.Point(654, 7);
            this.cmdAdvSearch.Name = "cmdAdvSearch";
            this.cmdAdvSearch.Size = new System.Drawing.Size(21, 23);
            this.cmdAdvSearch.TabIndex = 15;
            this.cmdAdvSearch.UseVisualStyleBackColor = false;
            this.cmdAdvSearch.Click += new System.EventHandler(this.cmdAdvSearch_Click);
            // 
            // pnlAdvSrch
            // 
            this.pnlAdvSrch.Controls.Add(this.label2);
            this.pnlAdvSrch.Controls.Add(this.ddlShows);
            this.pnlAdvSrch.Controls.Add(this.label6);
            this.pnlAdvSrch.Controls.Add(this.label3);
            this.pnlAdvSrch.Controls.Add(this.ddlCategories);
            this.pnlAdvSrch.Controls.Add(this.label4);
            this.pnlAdvSrch.Controls.Add(this.label5);
            this.pnlAdvSrch.Controls.Add(this.ddlWebsites);
            this.pnlAdvSrch.Location = new System.Drawing.Point(6, 37);
            this.pnlAdvSrch.Name = "pnlAdvSrch";
            this.pnlAdvSrch.Size = new System.Drawing.Size(708, 104);
            this.pnlAdvSrch.TabIndex = 14;
            this.pnlAdvSrch.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "Limit to websites";
            // 
            // ddlShows
            // 
            this.ddlShows.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlShows.Font = new System.Drawing.Font("Arial", 8.25F);
            this.ddlShows.FormattingEnabled = true;
            this.ddlShows.Items.AddRange(new object[] {
            "All",
            "30 Rock",
            "Alice",
            "All of Us",
            "America\'s Next Top Model",
            "American Dragon Jake Long",
            "Armed and Famous",
            "As the World Turns",
            "Babylon 5",
            "Beetlejuice",
            "Ben Stiller Show",
            "Big Brother 8",
            "Bionic Woman",
            "Bugs Bunny",
            "Celebrity Apprentice",
            "CHiPs",
            "CSI Crime Scene Investigation",
            "CSI Miami",
            "CSI NY",
            "Daffy Duck",
            "Dark Justice",
            "Elmer Fudd",
            "Everybody Hates Chris",
            "F Troop",
            "Falcon Crest",
            "Family Guy",
            "Flintstones",
            "Flo",
            "Foghorn Leghorn",
            "Freddy\'s Nightmares",
            "Friday Night Lights",
            "George Carlin Show",
            "Gilligan\'s Island",
            "Girlfriends",
            "Growing Pains",
            "Guiding Light",
            "Gumby",
            "Hannah Montana",
            "Head of the Class",
            "Heroes",
            "Hey Arnold",
            "House",
            "How I Met Your Mother",
            "Jericho",
            "Jesse",
            "Jetsons",
            "Jimmy Neutron",
            "Joey",
            "Jonny Quest",
            "Kim Possible",
            "Kirk",
            "La Femme Nikita",
            "Las Vegas",
            "Late Night with Conan O\'Brien",
            "Lipstick Jungle",
            "Lois and Clark",
            "MacGyver",
            "MADtv",
            "Mama\'s Family",
            "Martin",
            "Medium",
            "Melrose Place",
            "Michael Richards Show",
            "My Favorite Martian",
            "My Name is Earl",
            "Naked Brothers Band",
            "NCIS",
            "Numb3rs",
            "One Tree Hill",
            "Passions",
            "Pepe Le Pew",
            "Perfect Strangers",
            "Pirate Master",
            "Police Academy",
            "Porky Pig",
            "Raines",
            "Road Runner",
            "Rocky and Bullwinkle",
            "Rules of Engagement",
            "Saturday Night Live",
            "Scooby Doo",
            "Shark",
            "She\'s the Sheriff",
            "Smurfs",
            "Speedy Gonzales",
            "Spenser for Hire",
            "SpongeBob SquarePants",
            "Star Trek",
            "Supernatural",
            "Survivor",
            "Sylvester and Tweety",
            "Taz Mania",
            "Terminator",
            "That\'s So Raven",
            "The Black Donnellys",
            "The Class",
            "The Emperor\'s New School",
            "The Fairly OddParents",
            "The Game",
            "The New Adventures of Old Christine",
            "The Nightmare Room",
            "The Office",
            "The Papdits",
            "The Replacements",
            "The Simpsons",
            "The Twilight Zone",
            "The Unit",
            "The X\'s",
            "The Young and the Restless",
            "Three Stooges",
            "Thundercats",
            "Tom and Jerry",
            "Twins",
            "Veronica\'s Closet",
            "Veronica Mars",
            "Wally Gator",
            "Welcome Back Kotter",
            "Wonder Woman"});
            this.ddlShows.Location = new System.Drawing.Point(122, 74);
            this.ddlShows.Name = "ddlShows";
            this.ddlShows.Size = new System.Drawing.Size(438, 22);
            this.ddlShows.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(362, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 16);
            this.label6.TabIndex = 12;
            this.label6.Text = "OR";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 14);
            this.label3.TabIndex = 7;
            this.label3.Text = "Categories";
            // 
            // ddlCategories
            // 
            this.ddlCategories.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlCategories.Font = new System.Drawing.Font("Arial", 8.25F);
            this.ddlCategories.FormattingEnabled = true;
            this.ddlCategories.Items.AddRange(new object[] {
            "All",
            "Animation",
            "Arts & Literature",
            "Autos & Vehicles",
            "Business",
            "Comedy",
            "Commercials",
            "Dance",
            "Documentary",
            "Educational",
            "Fashion",
            "Food",
            "Government",
            "Health & Fitness",
            "History",
            "Home & Garden",
            "Home Video",
            "Lifestyles",
            "Movies",
            "Music",
            "Nature",
            "News",
            "Pets & Animals",
            "Religious",
            "Science",
            "Sports",
            "Stock Footage",
            "Stunts",
            "Technology",
            "Travel",
            "Video Games",
            "Women"});
            this.ddlCategories.Location = new System.Drawing.Point(122, 46);
            this.ddlCategories.Name = "ddlCategories";
            this.ddlCategories.Size = new System.Drawing.Size(235, 22);
            this.ddlCategories.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(8, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 14);
            this.label4.TabIndex = 8;
            this.label4.Text = "Shows";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(362, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 16);
            this.label5.TabIndex = 10;
            this.label5.Text = "OR";
            // 
            // ddlWebsites
            // 
            this.ddlWebsites.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlWebsites.Font = new System.Drawing.Font("Arial", 8.25F);
            this.ddlWebsites.FormattingEnabled = true;
            this.ddlWebsites.Items.AddRange(new object[] {
            "All",
            "56.com",
            "6.cn",
            "ABC",
            "ABC News",
            "About.com",
            "Access Hollywood",
            "American Idol",
            "AOL Kids",
            "AOL Movies",
            "AOL Music",
            "AOL Television",
            "AP Video",
            "BBC News",
            "BBC Sports",
            "BET",
            "blip.tv",
            "Bravo",
            "Brightcove",
            "broadbandsports.com",
            "Cartoon Network",
            "CBS",
            "CBS Sportsline",
            "CNBC",
            "CNN",
            "CollegeHumor Videos",
            "Comedy Central",
            "Crackle",
            "CSTV",
            "CTV.ca",
            "Dailymotion",
            "Disney",
            "Dogster.com Videos",
            "E Online",
            "El Mundo",
            "El Universal",
            "ESPN",
            "ESPN Deportes",
            "EXPN",
            "ExpoTV",
            "FHM",
            "FOX",
            "FOX News",
            "FRANCE 24",
            "Funny or Die",
            "G4 TV",
            "Game Pressure",
            "GameSpot",
            "Gametrailers.com",
            "GeoBeats",
            "Google Video",
            "GUBA",
            "HBO",
            "Heavy",
            "IFILM",
            "im.tv",
            "Israel News Infolive.tv",
            "ITN",
            "iTunes",
            "iVillage",
            "KCAL KCBS Los Angeles",
            "KCNC Denver",
            "KGET Bakersfield",
            "KOVR Sacramento",
            "KPIX San Francisco",
            "KTVT Dallas Fort Worth",
            "KUTV Salt Lake City",
            "KYW Philadelphia",
            "Liberated Films",
            "Lifetime",
            "LiveVideo",
            "Mania TV",
            "Maxim Online Video",
            "Metacafe",
            "MovieLink",
            "MSN Video",
            "MTV Overdrive",
            "Music videos on roxwel.com",
            "My Video",
            "MySpace",
            "MyVideoDaily",
            "NASCAR",
            "National Geographic",
            "NBA.com",
            "NBC",
            "NBC Sports",
            "NECN",
            "New York Times Video",
            "Newsweek",
            "NFL.com",
            "NHL",
            "Nickelodeon TurboNick",
            "nine MSN",
            "NY1",
            "On The Lot",
            "ouou.com",
            "Oxygen",
            "PANDORA.TV",
            "Prodigy MSN",
            "Reuters",
            "Revver",
            "Ripe TV",
            "ROOTV",
            "Sapo Vídeos",
            "Sina",
            "SKY News",
            "Sony BMG",
            "Spike TV",
            "StreetFire.net",
            "StupidVideos.com",
            "Terra TV",
            "TF1",
            "The CW",
            "The Sun",
            "The Wall Street Journal",
            "The Weather Channel",
            "TMZ.com",
            "TU.tv",
            "Tudou",
            "UnCut Video",
            "UNIVISION",
            "USA",
            "USA TODAY",
            "UUme",
            "Veoh",
            "VH1 VSPOT",
            "Videojug",
            "Videolog",
            "Videos from Mofile",
            "vidiLife",
            "WBBM Chicago",
            "WBZ Boston",
            "WCBS New York",
            "WCCO Minneapolis",
            "WFOR South Florida",
            "WFRV Green Bay",
            "WheelsTV",
            "WJZ Baltimore",
            "WRETCH",
            "WWE",
            "Yahoo! Movies",
            "Yahoo! Music",
            "Yahoo! News",
            "Yahoo! Telemundo",
            "Yahoo! Video",
            "YES Network",
            "YoQoo",
            "YouTube"});
            this.ddlWebsites.Location = new System.Drawing.Point(122, 18);
            this.ddlWebsites.Name = "ddlWebsites";
            this.ddlWebsites.Size = new System.Drawing.Size(235, 22);
            this.ddlWebsites.TabIndex = 9;
            // 
            // txtQuery
            // 
            this.txtQuery.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuery.Location = new System.Drawing.Point(128, 9);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new System.Drawing.Size(438, 20);
            this.txtQuery.TabIndex = 3;
            // 
            // cmdSearch
            // 
            this.cmdSearch.BackgroundImage = global::stmp4.Properties.Resources.button;
            this.cmdSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearch.ForeColor = System.Drawing.Color.White;
            this.cmdSearch.Location = new System.Drawing.Point(572, 7);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(75, 24);
            this.cmdSearch.TabIndex = 5;
            this.cmdSearch.Text = "Search";
            this.cmdSearch.UseVisualStyleBackColor = true;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            this.cmdSearch.MouseEnter += new System.EventHandler(this.cmdPrevious_MouseEnter);
            this.cmdSearch.MouseLeave += new System.EventHandler(this.cmdPrevious_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(14, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "Search For Videos";
            // 
            // tabCategory
            // 
            this.tabCategory.Controls.Add(this.lvCategory);
            this.tabCategory.Location = new System.Drawing.Point(4, 28);
            this.tabCategory.Name = "tabCategory";
            this.tabCategory.Padding = new System.Windows.Forms.Padding(3);
            this.tabCategory.Size = new System.Drawing.Size(944, 144);
            this.tabCategory.TabIndex = 1;
            this.tabCategory.Text = "Category";
            this.tabCategory.UseVisualStyleBackColor = true;
            // 
            // lvCategory
            // 
            this.lvCategory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvCategory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lvCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvCategory.ForeColor = System.Drawing.Color.Blue;
            this.lvCategory.Location = new System.Drawing.Point(3, 3);
            this.lvCategory.Name = "lvCategory";
            this.lvCategory.Size = new System.Drawing.Size(938, 138);
            this.lvCategory.TabIndex = 0;
            this.lvCategory.UseCompatibleStateImageBehavior = false;
            this.lvCategory.View = System.Windows.Forms.View.List;
            this.lvCategory.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvCategory_ItemSelectionChanged);
            // 
            // HOTTOPICS
            // 
            this.HOTTOPICS.Controls.Add(this.lvHOTTOPICS);
            this.HOTTOPICS.Location = new System.Drawing.Point(4, 28);
            this.HOTTOPICS.Name = "HOTTOPICS";
            this.HOTTOPICS.Size = new System.Drawing.Size(944, 144);
            this.HOTTOPICS.TabIndex = 2;
            this.HOTTOPICS.Text = "Hot Topics";
            this.HOTTOPICS.UseVisualStyleBackColor = true;
            // 
            // lvHOTTOPICS
            // 
            this.lvHOTTOPICS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvHOTTOPICS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lvHOTTOPICS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvHOTTOPICS.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline);
            this.lvHOTTOPICS.ForeColor = System.Drawing.Color.Blue;
            this.lvHOTTOPICS.Location = new System.Drawing.Point(0, 0);
            this.lvHOTTOPICS.Name = "lvHOTTOPICS";
            this.lvHOTTOPICS.Size = new System.Drawing.Size(944, 144);
            this.lvHOTTOPICS.TabIndex = 0;
            this.lvHOTTOPICS.UseCompatibleStateImageBehavior = false;
            this.lvHOTTOPICS.View = System.Windows.Forms.View.List;
            this.lvHOTTOPICS.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvHOTTOPICS_ItemSelectionChanged);
            // 
            // CELEBRITIES
            // 
            this.CELEBRITIES.Controls.Add(this.lvCELEBRITIES);
            this.CELEBRITIES.Location = new System.Drawing.Point(4, 28);
            this.CELEBRITIES.Name = "CELEBRITIES";
            this.CELEBRITIES.Size = new System.Drawing.Size(944, 144);
            this.CELEBRITIES.TabIndex = 3;
            this.CELEBRITIES.Text = "Celebrities";
            this.CELEBRITIES.UseVisualStyleBackColor = true;
            // 
            // lvCELEBRITIES
            // 
            this.lvCELEBRITIES.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvCELEBRITIES.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lvCELEBRITIES.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvCELEBRITIES.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline);
            this.lvCELEBRITIES.ForeColor = System.Drawing.Color.Blue;
            this.lvCELEBRITIES.Location = new System.Drawing.Point(0, 0);
            this.lvCELEBRITIES.Name = "lvCELEBRITIES";
            this.lvCELEBRITIES.Size = new System.Drawing.Size(944, 144);
            this.lvCELEBRITIES.TabIndex = 0;
            this.lvCELEBRITIES.UseCompatibleStateImageBehavior = false;
            this.lvCELEBRITIES.View = System.Windows.Forms.View.List;
            this.lvCELEBRITIES.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvHOTTOPICS_ItemSelectionChanged);
            // 
            // MUSIC
            // 
            this.MUSIC.Controls.Add(this.lvMUSIC);
            this.MUSIC.Location = new System.Drawing.Point(4, 28);
            this.MUSIC.Name = "MUSIC";
            this.MUSIC.Size = new System.Drawing.Size(944, 144);
            this.MUSIC.TabIndex = 4;
            this.MUSIC.Text = "Music";
            this.MUSIC.UseVisualStyleBackColor = true;
            // 
            // lvMUSIC
            // 
            this.lvMUSIC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvMUSIC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lvMUSIC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMUSIC.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline);
            this.lvMUSIC.ForeColor = System.Drawing.Color.Blue;
            this.lvMUSIC.Location = new System.Drawing.Point(0, 0);
            this.lvMUSIC.Name = "lvMUSIC";
            this.lvMUSIC.Size = new System.Drawing.Size(944, 144);
            this.lvMUSIC.TabIndex = 0;
            this.lvMUSIC.UseCompatibleStateImageBehavior = false;
            this.lvMUSIC.View = System.Windows.Forms.View.List;
            this.lvMUSIC.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvMUSIC_ItemSelectionChanged);
            // 
            // MOVIES
            // 
            this.MOVIES.Controls.Add(this.lvMOVIES);
            this.MOVIES.Location = new System.Drawing.Point(4, 28);
            this.MOVIES.Name = "MOVIES";
            this.MOVIES.Size = new System.Drawing.Size(944, 144);
            this.MOVIES.TabIndex = 5;
            this.MOVIES.Text = "Movies";
            this.MOVIES.UseVisualStyleBackColor = true;
            // 
            // lvMOVIES
            // 
            this.lvMOVIES.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvMOVIES.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lvMOVIES.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMOVIES.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline);
            this.lvMOVIES.ForeColor = System.Drawing.Color.Blue;
            this.lvMOVIES.Location = new System.Drawing.Point(0, 0);
            this.lvMOVIES.Name = "lvMOVIES";
            this.lvMOVIES.Size = new System.Drawing.Size(944, 144);
            this.lvMOVIES.TabIndex = 0;
            this.lvMOVIES.UseCompatibleStateImageBehavior = false;
            this.lvMOVIES.View = System.Windows.Forms.View.List;
            this.lvMOVIES.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvMOVIES_ItemSelectionChanged);
            // 
            // SPORTS
            // 
            this.SPORTS.Controls.Add(this.lvSPORTS);
            this.SPORTS.Location = new System.Drawing.Point(4, 28);
            this.SPORTS.Name = "SPORTS";
            this.SPORTS.Size = new System.Drawing.Size(944, 144);
            this.SPORTS.TabIndex = 6;
            this.SPORTS.Text = "Sports";
            this.SPORTS.UseVisualStyleBackColor = true;
            // 
            // lvSPORTS
            // 
            this.lvSPORTS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvSPORTS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lvSPORTS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSPORTS.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline);
            this.lvSPORTS.ForeColor = System.Drawing.Color.Blue;
            this.lvSPORTS.Location = new System.Drawing.Point(0, 0);
            this.lvSPORTS.Name = "lvSPORTS";
            this.lvSPORTS.Size = new System.Drawing.Size(944, 144);
            this.lvSPORTS.TabIndex = 0;
            this.lvSPORTS.UseCompatibleStateImageBehavior = false;
            this.lvSPORTS.View = System.Windows.Forms.View.List;
            this.lvSPORTS.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvSPORTS_ItemSelectionChanged);
            // 
            // TVSHOWS
            // 
            this.TVSHOWS.Controls.Add(this.lvTVSHOWS);
            this.TVSHOWS.Location = new System.Drawing.Point(4, 28);
            this.TVSHOWS.Name = "TVSHOWS";
            this.TVSHOWS.Size = new System.Drawing.Size(944, 144);
            this.TVSHOWS.TabIndex = 7;
            this.TVSHOWS.Text = "TV Shows";
            this.TVSHOWS.UseVisualStyleBackColor = true;
            // 
            // lvTVSHOWS
            // 
            this.lvTVSHOWS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvTVSHOWS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lvTVSHOWS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTVSHOWS.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline);
            this.lvTVSHOWS.ForeColor = System.Drawing.Color.Blue;
            this.lvTVSHOWS.Location = new System.Drawing.Point(0, 0);
            this.lvTVSHOWS.Name = "lvTVSHOWS";
            this.lvTVSHOWS.Size = new System.Drawing.Size(944, 144);
            this.lvTVSHOWS.TabIndex = 0;
            this.lvTVSHOWS.UseCompatibleStateImageBehavior = false;
            this.lvTVSHOWS.View = System.Windows.Forms.View.List;
            this.lvTVSHOWS.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvTVSHOWS_ItemSelectionChanged_1);
            // 
            // WEBSITES
            // 
            this.WEBSITES.Controls.Add(this.lvWEBSITES);
            this.WEBSITES.Location = new System.Drawing.Point(4, 28);
            this.WEBSITES.Name = "WEBSITES";
            this.WEBSITES.Size = new System.Drawing.Size(944, 144);
            this.WEBSITES.TabIndex = 8;
            this.WEBSITES.Text = "Websites";
            this.WEBSITES.UseVisualStyleBackColor = true;
            // 
            // lvWEBSITES
            // 
            this.lvWEBSITES.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvWEBSITES.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lvWEBSITES.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvWEBSITES.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline);
            this.lvWEBSITES.ForeColor = System.Drawing.Color.Blue;
            this.lvWEBSITES.Location = new System.Drawing.Point(0, 0);
            this.lvWEBSITES.Name = "lvWEBSITES";
            this.lvWEBSITES.Size = new System.Drawing.Size(944, 144);
            this.lvWEBSITES.TabIndex = 0;
            this.lvWEBSITES.UseCompatibleStateImageBehavior = false;
            this.lvWEBSITES.View = System.Windows.Forms.View.List;
            this.lvWEBSITES.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvWEBSITES_ItemSelectionChanged_1);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 537);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(952, 34);
            this.panel7.TabIndex = 1;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.cmdPrevious);
            this.panel8.Controls.Add(this.cmdNext);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel8.Location = new System.Drawing.Point(784, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(168, 34);
            this.panel8.TabIndex = 2;
            // 
            // cmdPrevious
            // 
            this.cmdPrevious.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdPrevious.BackgroundImage")));
            this.cmdPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrevious.ForeColor = System.Drawing.Color.White;
            this.cmdPrevious.Location = new System.Drawing.Point(10, 6);
            this.cmdPrevious.Name = "cmdPrevious";
            this.cmdPrevious.Size = new System.Drawing.Size(75, 24);
            this.cmdPrevious.TabIndex = 1;
            this.cmdPrevious.Text = "<< Back";
            this.cmdPrevious.UseVisualStyleBackColor = true;
            this.cmdPrevious.Click += new System.EventHandler(this.cmdPrevious_Click);
            this.cmdPrevious.MouseEnter += new System.EventHandler(this.cmdPrevious_MouseEnter);
            this.cmdPrevious.MouseLeave += new System.EventHandler(this.cmdPrevious_MouseLeave);
            // 
            // cmdNext
            // 
            this.cmdNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdNext.BackgroundImage")));
            this.cmdNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNext.ForeColor = System.Drawing.Color.White;
            this.cmdNext.Location = new System.Drawing.Point(90, 6);
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.Size = new System.Drawing.Size(75, 24);
            this.cmdNext.TabIndex = 0;
            this.cmdNext.Text = "Next >>";
            this.cmdNext.UseVisualStyleBackColor = true;
            this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
            this.cmdNext.MouseEnter += new System.EventHandler(this.cmdPrevious_MouseEnter);
            this.cmdNext.MouseLeave += new System.EventHandler(this.cmdPrevious_MouseLeave);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::stmp4.Properties.Resources.header_background;
            this.panel2.Controls.Add(this.cmdFullEpisode);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.pnlLogo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(952, 88);
            this.panel2.TabIndex = 0;
            // 
            // cmdFullEpisode
            // 
            this.cmdFullEpisode.BackColor = System.Drawing.Color.Transparent;
            this.cmdFullEpisode.BackgroundImage = global::stmp4.Properties.Resources.full_episode;
            this.cmdFullEpisode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFullEpisode.FlatAppearance.BorderSize = 0;
            this.cmdFullEpisode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdFullEpisode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdFullEpisode.Location = new System.Drawing.Point(358, 10);
            this.cmdFullEpisode.MaximumSize = new System.Drawing.Size(70, 72);
            this.cmdFullEpisode.MinimumSize = new System.Drawing.Size(70, 72);
            this.cmdFullEpisode.Name = "cmdFullEpisode";
            this.cmdFullEpisode.Size = new System.Drawing.Size(70, 72);
            this.cmdFullEpisode.TabIndex = 4;
            this.cmdFullEpisode.UseVisualStyleBackColor = false;
            this.cmdFullEpisode.Visible = false;
            this.cmdFullEpisode.Click += new System.EventHandler(this.cmdFullEpisode_Click);
            this.cmdFullEpisode.MouseEnter += new System.EventHandler(this.cmdVideo_MouseEnter);
            this.cmdFullEpisode.MouseLeave += new System.EventHandler(this.cmdVideo_MouseLeave);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.cmdFullMovie);
            this.panel4.Controls.Add(this.cmdVideo);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(670, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(282, 88);
            this.panel4.TabIndex = 6;
            // 
            // cmdFullMovie
            // 
            this.cmdFullMovie.BackColor = System.Drawing.Color.Transparent;
            this.cmdFullMovie.BackgroundImage = global::stmp4.Properties.Resources.full_movie_truveo;
            this.cmdFullMovie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFullMovie.FlatAppearance.BorderSize = 0;
            this.cmdFullMovie.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdFullMovie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdFullMovie.Location = new System.Drawing.Point(200, 10);
            this.cmdFullMovie.MaximumSize = new System.Drawing.Size(70, 72);
            this.cmdFullMovie.MinimumSize = new System.Drawing.Size(70, 72);
            this.cmdFullMovie.Name = "cmdFullMovie";
            this.cmdFullMovie.Size = new System.Drawing.Size(70, 72);
            this.cmdFullMovie.TabIndex = 5;
            this.cmdFullMovie.UseVisualStyleBackColor = false;
            this.cmdFullMovie.Click += new System.EventHandler(this.cmdFullMovie_Click);
            this.cmdFullMovie.MouseEnter += new System.EventHandler(this.cmdVideo_MouseEnter);
            this.cmdFullMovie.MouseLeave += new System.EventHandler(this.cmdVideo_MouseLeave);
            // 
            // cmdVideo
            // 
            this.cmdVideo.BackColor = System.Drawing.Color.Transparent;
            this.cmdVideo.BackgroundImage = global::stmp4.Properties.Resources.video_truveo;
            this.cmdVideo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdVideo.FlatAppearance.BorderSize = 0;
            this.cmdVideo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cmdVideo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdVideo.Location = new System.Drawing.Point(124, 10);
            this.cmdVideo.MaximumSize = new System.Drawing.Size(70, 72);
            this.cmdVideo.MinimumSize = new System.Drawing.Size(70, 72);
            this.cmdVideo.Name = "cmdVideo";
            this.cmdVideo.Size = new System.Drawing.Size(70, 72);
            this.cmdVideo.TabIndex = 2;
            this.cmdVideo.UseVisualStyleBackColor = false;
            this.cmdVideo.Click += new System.EventHandler(this.cmdVideo_Click);
            this.cmdVideo.MouseEnter += new System.EventHandler(this.cmdVideo_MouseEnter);
            this.cmdVideo.MouseLeave += new System.EventHandler(this.cmdVideo_MouseLeave);
            // 
            // pnlLogo
            // 
            this.pnlLogo.BackColor = System.Drawing.Color.Transparent;
            this.pnlLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlLogo.BackgroundImage")));
            this.pnlLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLogo.Location = new System.Drawing.Point(0, 0);
            this.pnlLogo.Name = "pnlLogo";
            this.pnlLogo.Size = new System.Drawing.Size(228, 88);
            this.pnlLogo.TabIndex = 3;
            this.pnlLogo.Click += new System.EventHandler(this.pnlLogo_Click);
            // 
            // frmTruveo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 571);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(960, 516);
            this.Name = "frmTruveo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmTruveo_Load);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.tcont.ResumeLayout(false);
            this.tabSearch.ResumeLayout(false);
            this.tabSearch.PerformLayout();
            this.pnlAdvSrch.ResumeLayout(false);
            this.pnlAdvSrch.PerformLayout();
            this.tabCategory.ResumeLayout(false);
            this.HOTTOPICS.ResumeLayout(false);
            this.CELEBRITIES.ResumeLayout(false);
            this.MUSIC.ResumeLayout(false);
            this.MOVIES.ResumeLayout(false);
            this.SPORTS.ResumeLayout(false);
            this.TVSHOWS.ResumeLayout(false);
            this.WEBSITES.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button cmdVideo;
        private System.Windows.Forms.Panel pnlLogo;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button cmdFullEpisode;
        private System.Windows.Forms.Button cmdFullMovie;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.WebBrowser browser;
        private System.Windows.Forms.Button cmdSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtQuery;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lblNav;
        private System.Windows.Forms.Button cmdPrevious;
        private System.Windows.Forms.Button cmdNext;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TabControl tcont;
        private System.Windows.Forms.TabPage tabSearch;
        private System.Windows.Forms.TabPage tabCategory;
        private System.Windows.Forms.TabPage HOTTOPICS;
        private System.Windows.Forms.TabPage CELEBRITIES;
        private System.Windows.Forms.TabPage MUSIC;
        private System.Windows.Forms.TabPage MOVIES;
        private System.Windows.Forms.TabPage SPORTS;
        private System.Windows.Forms.TabPage TVSHOWS;
        private System.Windows.Forms.TabPage WEBSITES;
        private System.Windows.Forms.ListView lvCategory;
        private System.Windows.Forms.ListView lvHOTTOPICS;
        private System.Windows.Forms.ListView lvCELEBRITIES;
        private System.Windows.Forms.ListView lvMUSIC;
        private System.Windows.Forms.ListView lvMOVIES;
        private System.Windows.Forms.ListView lvSPORTS;
        private System.Windows.Forms.ListView lvTVSHOWS;
        private System.Windows.Forms.ListView lvWEBSITES;
        private System.Windows.Forms.Panel pnlAdvSrch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox ddlShows;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox ddlCategories;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox ddlWebsites;
        private System.Windows.Forms.Button cmdAdvSearch;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label lblQuery;
        private System.Windows.Forms.Panel panel10;
    }
}
