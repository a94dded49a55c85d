/*
 * Shows a horizontal strip of item icons with the active item's highlighted image drawn centered
 * at a movable touch point, and lets the user pick an item by dragging, tapping or the Left and
 * Right keys. OnPaint prerenders all item images side by side into one strip and draws it shifted
 * according to the touch point, using the same shift formula as ScreenpointToItem and
 * myTimer_Tick. Mouse handlers move the touch point and active ID while dragging and raise
 * ActiveItemSelected; release and key presses raise ActiveItemChanged. A 10 ms timer then slides
 * the touch point until the active icon in the strip sits under it, and a second timer holds back
 * selection events until the item under the finger stops changing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace DorsaVia.Windows.Forms
{
    public partial class HorizontalTouchIconBar : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public delegate void d_ActiveItemChanged(int activeID);
        public delegate void d_ActiveItemSelected(int activeID);

        /// <summary>
        /// Item order defines the IDs: an item's index is the value carried by both events.
        /// </summary>
        List<TouchIconBarItem> items = new List<TouchIconBarItem>();
        int itemWidth = 0;
        /// <summary>
        /// Prerendered strip holding every item image scaled to ItemWidth by Height, laid out left
        /// to right.
        /// </summary>
        Image iconBG = null;
        int activeID = -1;

        /// <summary>
        /// Screen x of the center of the highlighted cell; -1 until the first paint with items puts
        /// it at the middle.
        /// </summary>
        int touchPoint = -1;

        /// <summary>
        /// Item count the strip was last built for, so OnPaint can notice additions and removals.
        /// </summary>
        int oldcount = -1;
        /// <summary>
        /// Strip offset used by the last paint; MouseUp adds it to a tap's x to find the strip
        /// position under the finger.
        /// </summary>
        int lastShift = 0;

        Image bgImage = null;

        bool vibrateOnTouch = true;
        bool soundEffects = true;

        /// <summary>
        /// True from the first accepted drag move until MouseUp; it switches the highlight to
        /// TapImage and makes the release use ScreenpointToItem.
        /// </summary>
        bool movin = false;
        int mouseDownAt = Environment.TickCount;
        int lastMove = Environment.TickCount;

        /// <summary>
        /// Directions the snap animation has stepped in since they were cleared; both set means it
        /// has overshot.
        /// </summary>
        bool leftGo = false;
        bool rightGo = false;

        /// <summary>
        /// Back buffer the size of the control, dropped on resize and recreated by OnPaint.
        /// </summary>
        Image offi = null;
        /// <summary>
        /// Raised on every release and every Left or Right key press, even if the ID is unchanged.
        /// </summary>
        public event d_ActiveItemChanged ActiveItemChanged;
        /// <summary>
        /// Raised during a drag: once at its start and again when the item under the finger has
        /// rested.
        /// </summary>
        public event d_ActiveItemSelected ActiveItemSelected;

        public HorizontalTouchIconBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Scales the item width with the DPI factor, truncating: 60 at a factor of 1.5 becomes 90.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            ItemWidth = (int)(ItemWidth * factor.Width);
            
            base.ScaleControl(factor, specified);
        }

        public List<TouchIconBarItem> Items
        {
            get { return items; }
        }

        public int ItemWidth
        {
            // Clamping to 1 keeps the divisions by ItemWidth in ItemAtX and the shift formulas
            // from dividing by zero.
            get { if (itemWidth <= 0) itemWidth = 1; return itemWidth; }
            set { itemWidth = value; }
        }

        /// <summary>
        /// With no items it keeps the previous strip; each item's Image is stretched to fill its
        /// cell whatever its own size.
        /// </summary>
        private void RecalculateIconBG()
        {
            if (items.Count > 0)
            {
                if (iconBG != null) iconBG.Dispose();
                iconBG = new Bitmap(items.Count * ItemWidth, Height);
                Graphics g = Graphics.FromImage(iconBG);

                int xpos = 0;
                for (int i = 0; i < items.Count; i++)
                {
                    g.DrawImage(items[i].Image, new Rectangle(xpos, 0, ItemWidth, Height), new Rectangle(0, 0, items[i].Image.Width, items[i].Image.Height), GraphicsUnit.Pixel);
                    xpos += ItemWidth;
                }                

                g.Dispose();
            }
        }
        
        public int ActiveID
        {
            // An out-of-range stored ID reads as 0 while there are items and as -1 with none, so
            // -1 here means an empty bar.
            get{ if (activeID >= 0 && activeID < items.Count) { return activeID; } else if(items.Count > 0) return 0; else return -1; }
            set
            {
                // An out-of-range value stores 0. Setting restarts the snap timer so the bar
                // slides to the new item.
                if (value >= 0 && value < items.Count) { activeID = value; } else if(items.Count >= 0) activeID = 0; else activeID = -1;
                this.Invalidate();
                myTimer.Enabled = true;
            }
        }

        public void SetID(int id)
        {
            ActiveID = id;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (items.Count > 0)
            {
                if(touchPoint == -1)
                {
                    // The first paint with items places the touch point in the middle and starts
                    // the snap toward the active item.
                    touchPoint = Width / 2;
                    myTimer.Enabled = true;
                }

                // The strip is only rebuilt when the item count, the height or the item width
                // changes.
                if(oldcount != items.Count || iconBG == null || iconBG.Height != Height || iconBG.Width != items.Count * ItemWidth) RecalculateIconBG();
                oldcount = items.Count;
               
                // The buffer is created here on demand because Resize discards it whenever the
                // size changes.
                if(offi == null) offi = new Bitmap(Width, Height);
                Graphics g = Graphics.FromImage(offi);
                
                g.Clear(SystemColors.Control);
                if (bgImage != null) g.DrawImage(bgImage, 0, 0);

                // The strip slides against the touch point so the first item's left edge is
                // reachable at the left edge and the last item's right edge at the right. For
                // example, with Width 240, ItemWidth 60 and 8 items (strip 480 wide), touchPoint
                // 120 gives gradientIndex 120 - 30 + 30 = 120 and shiftAmount 120 * 480 / 240 - 120
                // = 120.
                int gradientIndex = touchPoint - ItemWidth / 2 + touchPoint * ItemWidth / Width;
                
                // This must stay the same formula as in myTimer_Tick and ScreenpointToItem, or the
                // snap target and the drawn strip disagree.
                int shiftAmount = gradientIndex * iconBG.Width / Width - gradientIndex;
                lastShift = shiftAmount;

                g.DrawImage(iconBG, -shiftAmount, 0);

                // The highlight is drawn at the touch point, not at the item's place in the strip;
                // the snap timer brings the two together.
                if (movin) g.DrawImage(items[ActiveID].TapImage, new Rectangle(touchPoint - ItemWidth / 2, 0, ItemWidth, Height), new Rectangle(0, 0, items[ActiveID].TapImage.Width, items[ActiveID].TapImage.Height), GraphicsUnit.Pixel);                
                else g.DrawImage(items[ActiveID].ActiveImage, new Rectangle(touchPoint - ItemWidth / 2, 0, ItemWidth, Height), new Rectangle(0, 0, items[ActiveID].ActiveImage.Width, items[ActiveID].ActiveImage.Height), GraphicsUnit.Pixel);
                
                e.Graphics.DrawImage(offi, 0, 0);
                
                g.Dispose();
            }
        }

        /// <summary>
        /// Left empty so the background is not erased before OnPaint copies the full back buffer;
        /// with no items nothing is drawn at all.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            
        }

        public Image BGImage
        {
            get { return bgImage; }
            // The control takes ownership of the image: the previous one is disposed when
            // replaced by another.
            set { if (bgImage != null && bgImage != value) bgImage.Dispose(); bgImage = value; this.Invalidate(); }
        }

        /// <summary>
        /// Uses the paint formula's gradientIndex but without subtracting it, giving gradientIndex
        /// plus shiftAmount, the strip position drawn at screen x gradientIndex. With Width 240,
        /// ItemWidth 60 and 8 items, x 120 gives 240 and so item 4.
        /// </summary>
        private int ScreenpointToItem(int x)
        {
            int gradientIndex = x - ItemWidth / 2 + x * ItemWidth / Width;

            int shiftAmount = gradientIndex * iconBG.Width / Width;

            return ItemAtX(shiftAmount);
        }

        private int ItemToScreenpoint(int itemID)
        {
            return 0;
        }

        /// <summary>
        /// Left edge of an item in strip coordinates.
        /// </summary>
        private int ItemStartX(int itemID)
        {
            return itemID * ItemWidth;
        }

        /// <summary>
        /// Only the upper end is clamped, so an x past the strip returns the last item; x 170 with
        /// ItemWidth 60 gives item 2.
        /// </summary>
        private int ItemAtX(int Xval)
        {
            int id =  Xval / ItemWidth;

            if (id >= Items.Count) id = Items.Count - 1;
            return id;

                        
        }

        public bool VibrateOnTouch
        {
            get { return vibrateOnTouch; }
            set { vibrateOnTouch = value; }
        }

        public bool UseSoundEffects
        {
            get { return soundEffects; }
            set { soundEffects = value; }
        }

        /// <summary>
        /// Blocks the calling thread for ms while LED 1 is on; nothing happens unless the device
        /// reports more than one LED.
        /// </summary>
        private void Vibrate(int ms)
        {
            OpenNETCF.WindowsCE.Notification.Led l = new OpenNETCF.WindowsCE.Notification.Led();

            if (l.Count > 1)
            {
                l.SetLedStatus(1, OpenNETCF.WindowsCE.Notification.Led.LedState.On);
                System.Threading.Thread.Sleep(ms);
                l.SetLedStatus(1, OpenNETCF.WindowsCE.Notification.Led.LedState.Off);
            }
        }

        private void HorizontalTouchIconBar_MouseDown(object sender, MouseEventArgs e)
        {
            // Together with the sleep below this blocks the UI thread about 120 ms per press.
            if (vibrateOnTouch)
            {
                Vibrate(40);
                System.Threading.Thread.Sleep(80);
            }

           
            
            // Recorded for the long-press check in MouseUp.
            mouseDownAt = Environment.TickCount;
            
            // ActiveID is -1 only when there are no items.
            if (ActiveID == -1) { touchPoint = e.X; this.Invalidate(); }
            
            // Stops the snap so it does not move touchPoint under the finger; the call to
            // MouseMove then starts a drag at once if the press landed on the highlight.
            myTimer.Enabled = false;
            HorizontalTouchIconBar_MouseMove(sender, e);
        }
               

        private void HorizontalTouchIconBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Stops a pending delayed ActiveItemSelected so it cannot fire after release.
            myCountdownTimer.Enabled = false;
            if (vibrateOnTouch)
            {
                // A press held longer than 500 ms gets a second vibration on release.
                if (Environment.TickCount - mouseDownAt > 500)
                {
                    Vibrate(40);
                    System.Threading.Thread.Sleep(80);
                }
            }

         

            // A tap picks the strip item under the finger: lastShift 120 and a tap at x 50 give
            // strip x 170, item 2 with ItemWidth 60. Setting ActiveID restarts the snap.
            if(movin)ActiveID = ScreenpointToItem(e.X);
            else ActiveID = ItemAtX(lastShift + e.X);

            leftGo = false;
            rightGo = false;
            movin = false;
            if (ActiveItemChanged != null) ActiveItemChanged(ActiveID);
        }

        private void HorizontalTouchIconBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (ActiveID >= 0)
            {
                // Only a press on the highlight starts a drag: with touchPoint 120 and ItemWidth
                // 60 it must land between 90 and 150. Once dragging, any x is accepted.
                if (movin || (e.X >= touchPoint - ItemWidth / 2 && e.X <= touchPoint + ItemWidth / 2))
                {
                    touchPoint = e.X;
                    int oldID = ActiveID;
                    // Writes the field, not ActiveID, so the snap timer stays off during the drag.
                    activeID = ScreenpointToItem(e.X);
                    this.Invalidate();

                    if(!movin)if (ActiveItemSelected != null) ActiveItemSelected(ActiveID);
                    
                    // Each change of item rearms the countdown and stamps lastMove, so the
                    // selection event waits until the item has rested.
                    if (oldID != ActiveID && ActiveItemSelected != null)
                    {
                        myCountdownTimer.Enabled = true;
                        lastMove = Environment.TickCount;
                    }

                    movin = true;
                }
            }
        }

        private void myCountdownTimer_Tick(object sender, EventArgs e)
        {
            // Fires at most once per arming, and only after 50 ms with no item change.
            if (Environment.TickCount - lastMove >= 50)
            {
                if (ActiveItemSelected != null) ActiveItemSelected(ActiveID);
                myCountdownTimer.Enabled = false;
            }
        }

        /// <summary>
        /// Snap animation run every 10 ms. iconPos is the active item's left edge on screen and
        /// touchPos the highlight's left edge; touchPoint moves by Width/32 per tick (7 at Width
        /// 240) toward alignment, and once aligned or after moving both ways it is tuned pixel by
        /// pixel, then the timer stops and the sound plays.
        /// </summary>
        private void myTimer_Tick(object sender, EventArgs e)
        {
            // With no width, as in a minimized form, there is nothing to snap until it has one.
            if (items.Count > 0 && Width > 0)
            {
                if (iconBG == null) RecalculateIconBG();

                int gradientIndex = touchPoint - ItemWidth / 2 + touchPoint * ItemWidth / Width;

                int shiftAmount = gradientIndex * iconBG.Width / Width - gradientIndex;

                int iconPos = ItemStartX(ActiveID) - shiftAmount;
                int touchPos = touchPoint - ItemWidth / 2;

                if (iconPos == touchPos || (leftGo && rightGo))
                {
                    leftGo = false;
                    rightGo = false;
                    // Clearing both flags and stopping once both are set again ends the loop when
                    // rounding makes exact alignment unreachable and the steps start to alternate.
                    while (iconPos != touchPos && (!leftGo || !rightGo))
                    {
                        if (iconPos < touchPos) { touchPoint--; leftGo = true; }
                        if (iconPos > touchPos) { touchPoint++; rightGo = true; }

                        gradientIndex = touchPoint - ItemWidth / 2 + touchPoint * ItemWidth / Width;
                        shiftAmount = gradientIndex * iconBG.Width / Width - gradientIndex;
                        iconPos = ItemStartX(ActiveID) - shiftAmount;
                        touchPos = touchPoint - ItemWidth / 2;
                    }
                    myTimer.Enabled = false;
                     this.Invalidate();
                     if (UseSoundEffects)
                     {
                         // The sound is a WAV embedded in this assembly.
                         Sound s = new Sound(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("DorsaVia.Windows.Forms._sounds.ModuleChange.wav"));
                         s.Play();
                     }                    
                }
                else
                {
                    
                    if (iconPos < touchPos) { touchPoint -= Width / 32; leftGo = true; }
                    if (iconPos > touchPos) { touchPoint += Width / 32; rightGo = true; }
                    this.Invalidate();
                }

            }
            else this.Invalidate();
        }

        

        /// <summary>
        /// Left and Right step the selection, so they reach KeyDown instead of moving the focus.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Left || keyData == Keys.Right || base.IsInputKey(keyData);
        }

        private void HorizontalTouchIconBar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                // At either end the ID stays put, but ActiveItemChanged is still raised.
                if (ActiveID > 0) ActiveID--;
                if (ActiveItemChanged != null) ActiveItemChanged(ActiveID);
                // Clearing the flags makes the snap start with coarse steps again instead of going
                // straight to the pixel loop.
                leftGo = false;
                rightGo = false;
                myTimer.Enabled = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                if (ActiveID < items.Count - 1) ActiveID++;
                if (ActiveItemChanged != null) ActiveItemChanged(ActiveID);
                leftGo = false;
                rightGo = false;
                myTimer.Enabled = true;
            }
        }

        /// <summary>
        /// The back buffer must match the new size, so OnPaint makes it anew; a size of zero, as
        /// in a minimized form, has none. The flags are cleared and the snap restarts because
        /// Width changes all positions.
        /// </summary>
        private void HorizontalTouchIconBar_Resize(object sender, EventArgs e)
        {
            if (offi != null)offi.Dispose();
            offi = null;
            leftGo = false;
            rightGo = false;
            myTimer.Enabled = true;
        }
    }

}
