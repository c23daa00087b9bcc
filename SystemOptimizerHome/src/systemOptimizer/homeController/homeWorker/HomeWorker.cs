/*
 * Sits between a home page GUI and a back end. The constructor builds one HomeBackEnd and one
 * HomeGui, and the GUI is given this worker. Most public methods pass straight through to one of
 * the two: counts, dates and optimize flags come from the back end, while pages, popup status and
 * background workers belong to the GUI. Scans run through a callback that must be registered with
 * setTab2EventHandler before either scan method is called. getUpDateFromGDoc builds two strings by
 * picking characters and passes them, with the document name, to the back end.
 */
namespace systemOptimizer.homeController.homeWorker
{
    using System;

    public class HomeWorker
    {
        /// <summary>
        /// Holds the single registered scan callback, and each call to setTab2EventHandler replaces
        /// the previous one.
        /// </summary>
        private Tab2HandlerDelegate Tab2EventHandler;

        private String location;

        private HomeBackEnd homeBackEnd;

        private HomeGui homeGui;
       
        /// <summary>
        /// isAdmin and isUpragded are accepted but not read in this constructor.
        /// </summary>
        public HomeWorker(Boolean isAdmin, Boolean isUpragded)
        {
            this.location = System.Reflection.Assembly.GetExecutingAssembly().Location;
            // Keeps the directory part of the assembly path with its trailing backslash, so
            // C:\app\x.exe becomes C:\app\. If the path has no backslash, LastIndexOf gives -1 and
            // the result is empty.
            this.location = this.location.Substring(0, this.location.LastIndexOf("\\") + 1);

            this.homeBackEnd = new HomeBackEnd();

            // The GUI is created last and receives this worker, so the back end already exists by
            // then.
            this.homeGui = new HomeGui(this);
        }


        public int getStatusOfPopUp()
        {
            return this.homeGui.getStatusOfPopUp();
        }

        public void setTab2EventHandler(Action<Boolean> functiontoberegister)
        {
            this.Tab2EventHandler = new Tab2HandlerDelegate(functiontoberegister);
        }

        public HomeGui showGui()
        {
            // The caller gets the GUI already switched to page 1.
            this.homeGui.showPage1();
            return this.homeGui;
        }

        public Boolean canYouBeClosed()
        {
            // CancelAsync only requests a stop. The workers must check CancellationPending
            // themselves, and this method returns true without waiting for them.
            this.homeGui.backgroundWorker_getUpDateFromGDoc.CancelAsync();
            this.homeGui.backgroundWorker_BackgroundColorChanger.CancelAsync();
            return true;
        }

        public void showPage1()
        {
            this.homeGui.showPage1();
        }

        public int getNoOfJunkFound()
        {
            return this.homeBackEnd.getJunkItemFound();
        }

        public int getNoOfRegIssues()
        {
            return this.homeBackEnd.getNoOfRegIssuesFound();
        }

        public DateTime getLastBackUpDate()
        {
            return this.homeBackEnd.getlastBackUpTakenOn();
        }

        public String getshouldDiskOptimize()
        {
            return this.homeBackEnd.getShouldDiskOptimize();
        }

        public String getshouldRegOptimize()
        {
            return this.homeBackEnd.getShouldRegOptimizing();
        }

        public void startPcCareFullScan(Boolean isfullscan)
        {
            // setTab2EventHandler must be called first. Otherwise the delegate is null and this
            // throws.
            this.Tab2EventHandler(isfullscan);
        }

        public void startPcCareCustomScan()
        {
            // Same as startPcCareFullScan(false), with the same requirement that a callback is
            // registered first.
            this.Tab2EventHandler(false);
        }

        public DateTime junkItemFoundFileCreateDate()
        {
            return this.homeBackEnd.junkItemFoundFileCreateDate();
        }

        public DateTime regIssuesCreateDate()
        {
            return this.homeBackEnd.noOfRegIssuesFoundFileCreateDate();
        }

        public DateTime diskOptiCreateDate()
        {
            return this.homeBackEnd.shouldDiskOptimizeFileCreateDate();
        }

        public DateTime regOptiFileCreateDate()
        {
            return this.homeBackEnd.shouldRegOptimizeFileCreateDate();
        }

        public String getUpDateFromGDoc(string doc)
        {
            var encrypt = encryption();
            // creden[0] is passed as USERNAME and creden[1] as PASSWORD.
            return this.homeBackEnd.getUpDateFromGDocs(encrypt[0], encrypt[1], doc);
        }

        /// <summary>
        /// Picks every second character at positions 0 to 48 (25 characters) of the first string
        /// and every fifth character at positions 0 to 45 (10 characters) of the second. The
        /// strings must therefore be at least 49 and 46 characters long.
        /// </summary>
        private String[] encryption()
        {

            String encryptedString = "ENCODED_USERNAME_PLACEHOLDER_ENCODED_USERNAME_PLACEHOLDER_ENCODED";
            String username = "ENCODED_PASSWORD_PLACEHOLDER_ENCODED_PASSWORD_PLACEHOLDER_ENCODED";

            String actualString = "";
            String actualUsername = "";
            // On the last pass i is 24, which reads index 48, the 49th character.
            for (int i = 0; i < 25; i++)
                actualString = actualString + encryptedString[2 * i];
            for (int i = 0; i < 10; i++)
                actualUsername = actualUsername + username[5 * i];

            String[] creden = new String[2];
            creden[0] = actualString;
            creden[1] = actualUsername;

            return creden;
        }

        /// <summary>
        /// The signature matches Action&lt;Boolean&gt;, which lets setTab2EventHandler wrap the
        /// passed action in this delegate.
        /// </summary>
        private delegate void Tab2HandlerDelegate(Boolean isFullScan);
    }
}
