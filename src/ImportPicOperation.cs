/*
 * Converts up to two pictures into raw bitmap bytes and writes them to a radio over a serial port,
 * one 1024-byte packet at a time, reporting percentage progress through an event. DoIt first
 * encodes each non-null image with PictureProcessing. Communication then runs a polled state
 * machine on comStep: a full handshake, the edit-mode command and a short handshake, then for each
 * picture an erase, a set-address and the data packets, and finally an over command before the
 * port is closed. Two System.Timers timers share flags with that loop: a one-second reply timeout
 * and a 30 ms quiet period that marks the end of a reply. Retries come from countOverTime, reset
 * to five on each accepted reply.
 */
using System;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Timers;

namespace DRAVERIX
{
    /// <summary>
    /// Carries one progress percentage, fixed when the event is raised.
    /// </summary>
    public class ImportPicOperationInfoEventArgs : EventArgs
    {
        public ImportPicOperationInfoEventArgs(int progressValue)
        {
            this.ProgressValue = progressValue;
        }
        public int ProgressValue { get; private set; }
    }

    /// <summary>
    /// Raises ImportPicOperationInfo synchronously on the caller's thread. During a transfer that
    /// is the thread running Communication, so a handler runs between packets and delays the
    /// transfer for as long as it takes.
    /// </summary>
    public class ImportPicOperationInfoIssue
    {
        public event EventHandler<ImportPicOperationInfoEventArgs> ImportPicOperationInfo;

        public void IssueProgressValue(int progressValue)
        {
            this.RaiseImportPicOperationInfo(progressValue);
        }

        /// <summary>
        /// Does nothing when no handler is attached; a subclass may override it to change how the
        /// event is raised.
        /// </summary>
        protected virtual void RaiseImportPicOperationInfo(int content)
        {
            if (this.ImportPicOperationInfo != null)
            {
                this.ImportPicOperationInfo(this, new ImportPicOperationInfoEventArgs(content));
            }
        }
    }

    /// <summary>
    /// Meant for one transfer per instance: sumPackages is only ever incremented, and the power-on
    /// buffers are cleared once that picture is sent.
    /// </summary>
    public class ImportPicOperation
    {
        private SerialPort sP;
        private Image imagePowerOn, imagePowerOff;
        /// <summary>
        /// Written by the rxOverTimer handler on a timer thread, then read and cleared by the
        /// Communication loop; true means no new reply bytes arrived during the last 30 ms window.
        /// </summary>
        private bool flagReceivePackageOver = false;
        /// <summary>
        /// Set when overTimes counts down to 0; the loop tests it before every step and then either
        /// resends or gives up.
        /// </summary>
        private bool flagOverTime = false;
        private System.Timers.Timer overTimer;
        private System.Timers.Timer rxOverTimer;
        /// <summary>
        /// countOverTime is the retry budget, five at the start and after each accepted reply;
        /// overTimes is the number of one-second ticks left before a timeout, 1 while armed.
        /// </summary>
        private int countOverTime = 0;
        private int overTimes = 0;
        /// <summary>
        /// Flash addresses of the two pictures. When a picture ends, an address equal to
        /// ADDR_IMAGE_POWERONPIC is what tells the loop the power-off picture may follow.
        /// </summary>
        private const int ADDR_IMAGE_POWERONPIC = 0x30000;
        private const int ADDR_IMAGE_POWEROFFPIC = 0x40000;
        ProgramTools programTool = new ProgramTools();
        IMPORT_STEP comStep = IMPORT_STEP.Step_HandShake;
        /// <summary>
        /// A reply lands here with its sync byte at index 0 and the rest from index 1, so a reply
        /// must fit in 1024 bytes.
        /// </summary>
        byte[] rxBuffer = new byte[1024];
        /// <summary>
        /// Replaced by each PackDatas result and kept as the last frame sent: byte 1 is read back
        /// as its command to choose the next step, and resends write it again unchanged.
        /// </summary>
        byte[] txBuffer = new byte[2048];
        /// <summary>
        /// BytesToRead as seen at the last check while a reply arrives; a change restarts the 30 ms
        /// window.
        /// </summary>
        int bytePackage = 0;
        int packageID = 0;
        int address = 0;
        /// <summary>
        /// Block count for the erase frame, set to 1 before each picture.
        /// </summary>
        int blockErase = 0;
        ImportPicOperationInfoIssue progressUpdate = new ImportPicOperationInfoIssue();
        int progressValue = 0;
        int totalPackages = 0;
        /// <summary>
        /// Accepted data packets across both pictures; progress is sumPackages * 100 /
        /// totalPackages.
        /// </summary>
        int sumPackages = 0;
        /// <summary>
        /// The picture being sent, copied from the matching _PowerOnPic or _PowerOffPic fields when
        /// that picture starts.
        /// </summary>
        byte[] bufBmpData = null;
        int byteBmpData = 0;
        int cntPackages = 0;
        /// <summary>
        /// True only when the power-on image encoded; decides whether that picture is sent at all.
        /// </summary>
        bool boolPictureProcessing_PowerOnPic = false;
        byte[] bufBmpData_PowerOnPic = null;
        int byteBmpData_PowerOnPic = 0;
        int cntPackages_PowerOnPic = 0;
        bool boolPictureProcessing_PowerOffPic = false;
        byte[] bufBmpData_PowerOffPic = null;
        int byteBmpData_PowerOffPic = 0;
        int cntPackages_PowerOffPic = 0;

        /// <summary>
        /// Nothing is sent until DoIt. The port must already be open, since Communication writes to
        /// it without opening it; either image may be null to skip that picture.
        /// </summary>
        public ImportPicOperation(SerialPort sP, Image imagePowerOn, Image imagePowerOff)
        {
            this.sP = sP;
            this.imagePowerOn = imagePowerOn;
            this.imagePowerOff = imagePowerOff;
        }
        /// <summary>
        /// Creates and starts a fresh pair of repeating timers: one second for reply timeouts and
        /// 30 ms for the end of a reply. Their handlers run on timer threads and only write flags
        /// and a counter that the loop polls.
        /// </summary>
        private void TimerInit()
        {
            overTimer = new System.Timers.Timer();
            overTimer.Elapsed += new ElapsedEventHandler(OverTimer_Elapsed);
            overTimer.Interval = 1000;
            overTimer.AutoReset = true;
            overTimer.Enabled = true;

            rxOverTimer = new System.Timers.Timer();
            rxOverTimer.Elapsed += new ElapsedEventHandler(RxOverTimer_Elapsed);
            rxOverTimer.Interval = 30;
            rxOverTimer.AutoReset = true;
            rxOverTimer.Enabled = true;
        }
        /// <summary>
        /// Counts overTimes down once per tick and sets flagOverTime when it reaches 0. With
        /// overTimes at 1 the timeout fires on the first tick after arming, so a reply gets at most
        /// about one second.
        /// </summary>
        private void OverTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (overTimes > 0)
            {
                overTimes--;
                if (overTimes == 0)
                {
                    flagOverTime = true;
                }
            }
        }

        /// <summary>
        /// Fires every 30 ms while running. Step_Receive_2 restarts it whenever more bytes arrive,
        /// so it only marks a reply complete after a quiet 30 ms.
        /// </summary>
        private void RxOverTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            flagReceivePackageOver = true;
        }

        /// <summary>
        /// Attach to ProgressUpdate.ImportPicOperationInfo before DoIt, since Communication reports
        /// 0 at its start.
        /// </summary>
        public ImportPicOperationInfoIssue ProgressUpdate
        {
            get { return progressUpdate; }
            set { progressUpdate = value; }
        }
        /// <summary>
        /// overTimes is set last, after the new timer is running, so a tick that fires meanwhile
        /// finds 0 and cannot flag a timeout. The retry budget is left alone: it is five again
        /// only when a reply is accepted, so resends use it up.
        /// </summary>
        private void OverTimer_Start()
        {
            // The previous timers are stopped before TimerInit replaces them, so their ticks no
            // longer set the flags.
            overTimer.Stop();
            rxOverTimer.Stop();
            TimerInit();
            overTimer.Start();
            flagOverTime = false;
            overTimes = 1;
        }
        /// <summary>
        /// A null image or a failed encoding leaves that picture's flag false, so it is skipped.
        /// Returns false without using the port when no packets result, otherwise whatever
        /// Communication returns.
        /// </summary>
        public bool DoIt()
        {
            if (imagePowerOn != null)
                boolPictureProcessing_PowerOnPic = PictureProcessing(imagePowerOn, out bufBmpData_PowerOnPic, out byteBmpData_PowerOnPic, out cntPackages_PowerOnPic);
            else
                boolPictureProcessing_PowerOnPic = false;

            if (imagePowerOff != null)
                boolPictureProcessing_PowerOffPic = PictureProcessing(imagePowerOff, out bufBmpData_PowerOffPic, out byteBmpData_PowerOffPic, out cntPackages_PowerOffPic);
            else
                boolPictureProcessing_PowerOffPic = false;

            // Example: a power-on image of 40 packets and no power-off image give totalPackages
            // 40.
            totalPackages = cntPackages_PowerOnPic + cntPackages_PowerOffPic;
            if (totalPackages > 0)
            {
                if (Communication())
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Encodes one image into a 1 MiB buffer and reports the bytes used and the number of
        /// 1024-byte packets. A 1-bit indexed image becomes one byte per column for each band of 8
        /// rows; any other format becomes 16-bit RGB565 per pixel in row order, low byte first. Any
        /// exception, including an image too big for the buffer, gives false, a null buffer and
        /// zero counts.
        /// </summary>
        private bool PictureProcessing(Image image, out byte[] bufBmpData, out int byteBmpData, out int cntPackages)
        {
            try
            {
                int pixelSize = 24;
                if (image.PixelFormat == System.Drawing.Imaging.PixelFormat.Format1bppIndexed)
                    pixelSize = 1;
                else
                    pixelSize = 24;
                Color color;
                // The 0xFF fill is what the last packet carries after the end of the image data.
                bufBmpData = new byte[1048576];
                for (int i = 0; i < bufBmpData.Length; i++)
                    bufBmpData[i] = 0xFF;
                byteBmpData = 0;
                if (pixelSize == 1)
                {
                    int j = 0;
                    Bitmap bm = new Bitmap(image);
                    // Bit k of each byte is set when row k of the band is not white. Example: a
                    // 128x64 image gives 8 bands of 128 column bytes, 1024 bytes or one packet.
                    for (j = 0; j < bm.Height / 8; j++)
                    {
                        for (int i = 0; i < bm.Width; i++)
                        {
                            int oneByte = 0;
                            for (int k = 0; k < 8; k++)
                            {
                                color = bm.GetPixel(i, k + j * 8);
                                if (color.ToArgb() != Color.White.ToArgb())
                                {
                                    oneByte |= (1 << k);
                                }
                            }
                            bufBmpData[byteBmpData++] = (byte)oneByte;
                        }
                    }
                    // A partial last band, at the band index j left by the loop above, sets a bit
                    // only for pure black, and its missing high rows stay 0. Example: height 20
                    // gives two full bands and then 4 rows at j = 2.
                    if ((bm.Height % 8) > 0)
                    {
                        for (int i = 0; i < bm.Width; i++)
                        {
                            int oneByte = 0;
                            for (int k = 0; k < bm.Height % 8; k++)
                            {
                                if (bm.GetPixel(i, k + j * 8).ToArgb() == Color.Black.ToArgb())
                                    oneByte |= (1 << k);
                            }
                            bufBmpData[byteBmpData++] = (byte)oneByte;
                        }
                    }
                    bm.Dispose();
                }
                else
                {
                    int r, g, b;
                    int d565;
                    Bitmap bm1 = new Bitmap(image);
                    // Copying each pixel into a 24-bit bitmap gives one layout for the conversion
                    // below, whatever the source format.
                    Bitmap bm2 = new Bitmap(image.Width, image.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                    for (int i = 0; i < image.Width; i++)
                    {
                        for (int j = 0; j < image.Height; j++)
                        {
                            color = bm1.GetPixel(i, j);
                            bm2.SetPixel(i, j, color);
                        }
                    }
                    for (int j = 0; j < bm2.Height; j++)
                    {
                        for (int i = 0; i < bm2.Width; i++)
                        {
                            color = bm2.GetPixel(i, j);
                            // RGB565 keeps the top 5 bits of red and blue and 6 of green. Example:
                            // pure red (255, 0, 0) gives r = 31 and d565 = 0xF800, stored as 0x00
                            // then 0xF8.
                            r = color.R >> 3;
                            g = color.G >> 2;
                            b = color.B >> 3;
                            d565 = (r << 11) | (g << 5) | b;
                            bufBmpData[byteBmpData++] = (byte)(d565);
                            bufBmpData[byteBmpData++] = (byte)(d565 >> 8);
                        }
                    }
                    bm1.Dispose();
                    bm2.Dispose();
                }
                // Rounded up. Example: a 128x160 colour image is 128 * 160 * 2 = 40960 bytes,
                // exactly 40 packets; one more byte would make 41.
                cntPackages = byteBmpData / 1024;
                if (byteBmpData % 1024 != 0)
                    cntPackages++;
                return true;
            }
            catch (Exception)
            {
                bufBmpData = null;
                byteBmpData = 0;
                cntPackages = 0;
                return false;
            }
        }

        /// <summary>
        /// Runs until the transfer ends and returns true only after the over command is written. It
        /// returns false when retries run out, and both exits stop the timers and close the port.
        /// The receive steps poll without sleeping, so the calling thread stays busy for the whole
        /// transfer.
        /// </summary>
        public bool Communication()
        {
            bool flagIntoFlashEdit = false;
            this.TimerInit();
            // Each accepted reply restores five retries.
            countOverTime = 5;
            // The first handshake uses the full code. The first accepted reply to it
            // (flagIntoFlashEdit false) leads to the edit-mode command.
            comStep = IMPORT_STEP.Step_IntoFlashEdit1;
            progressValue = 0;
            // Reports 0 before anything is sent, so a subscriber can reset its display.
            progressUpdate.IssueProgressValue(progressValue);
            int cnt = 0;
            byte[] bufTemp = new byte[2];
            byte[] rxData;

            while (true)
            {
                // A timeout is checked at the top of every pass, so it interrupts any step, even a
                // half-received reply.
                if (!flagOverTime)
                {
                    switch (comStep)
                    {
                        case IMPORT_STEP.Step_IntoFlashEdit1:
                            flagIntoFlashEdit = false;
                            // The full code goes out here; Step_HandShake later sends a shortened
                            // one.
                            bufTemp = System.Text.Encoding.ASCII.GetBytes(RWDataOperation.strHandShakeCode);
                            txBuffer = programTool.PackDatas(ENUM_COMMAND.CMD_HANDSHAKE, packageID, bufTemp.Length, bufTemp);
                            sP.Write(txBuffer, 0, txBuffer.Length);
                            OverTimer_Start();
                            comStep = IMPORT_STEP.Step_Receive_1;
                            break;
                        case IMPORT_STEP.Step_IntoFlashEdit2:
                            bufTemp = new byte[0];
                            txBuffer = programTool.PackDatas(ENUM_COMMAND.CMD_IMAGE_INTOFLASHEDITMODE, packageID, bufTemp.Length, bufTemp);
                            sP.Write(txBuffer, 0, txBuffer.Length);
                            // The loop goes straight on to the short handshake without reading a
                            // reply to this command. The 100 ms pause comes first, and the
                            // handshake's own timeout replaces the one armed here.
                            Thread.Sleep(100);
                            OverTimer_Start();
                            comStep = IMPORT_STEP.Step_HandShake;
                            break;
                        case IMPORT_STEP.Step_HandShake:
                            // Throws if strHandShakeCode is shorter than 7 characters. The
                            // accepted reply to this handshake (flagIntoFlashEdit now true)
                            // starts the first picture.
                            bufTemp = System.Text.Encoding.ASCII.GetBytes(RWDataOperation.strHandShakeCode.Substring(0, 7));
                            txBuffer = programTool.PackDatas(ENUM_COMMAND.CMD_HANDSHAKE, packageID, bufTemp.Length, bufTemp);
                            sP.Write(txBuffer, 0, txBuffer.Length);
                            OverTimer_Start();
                            comStep = IMPORT_STEP.Step_Receive_1;
                            break;

                        case IMPORT_STEP.Step_Erase:
                            // The erase frame carries a fixed package ID instead of packageID.
                            // Payload: address as four bytes low byte first, then blockErase as
                            // two bytes high byte first. Example: address 0x30000 with blockErase
                            // 1 gives 00 00 03 00 00 01.
                            int erasePackageID = 0x4504;
                            bufTemp = new byte[4 + 2];
                            bufTemp[3] = (byte)((address >> 24) & 0xFF);
                            bufTemp[2] = (byte)((address >> 16) & 0xFF);
                            bufTemp[1] = (byte)((address >> 8) & 0xFF);
                            bufTemp[0] = (byte)(address & 0xFF);
                            bufTemp[4] = (byte)((blockErase >> 8) & 0xFF);
                            bufTemp[5] = (byte)(blockErase & 0xFF);
                            txBuffer = programTool.PackDatas(ENUM_COMMAND.CMD_IMAGE_ERASE, erasePackageID, bufTemp.Length, bufTemp);
                            sP.Write(txBuffer, 0, txBuffer.Length);
                            OverTimer_Start();
                            comStep = IMPORT_STEP.Step_Receive_1;
                            break;

                        // All three steps send the same set-address frame with the current
                        // address; a timeout while waiting for its reply returns here through
                        // Step_SetFontAddress.
                        case IMPORT_STEP.Step_SetFontAddress:
                        case IMPORT_STEP.Step_SetImageAddress:
                        case IMPORT_STEP.Step_SetVoiceAddress:
                            // Example: address 0x40000 becomes 00 00 04 00.
                            bufTemp = new byte[4];
                            bufTemp[3] = (byte)((address >> 24) & 0xFF);
                            bufTemp[2] = (byte)((address >> 16) & 0xFF);
                            bufTemp[1] = (byte)((address >> 8) & 0xFF);
                            bufTemp[0] = (byte)(address & 0xFF);
                            txBuffer = programTool.PackDatas(ENUM_COMMAND.CMD_IMAGE_SETADDRESS, packageID, bufTemp.Length, bufTemp);
                            sP.Write(txBuffer, 0, txBuffer.Length);
                            OverTimer_Start();
                            comStep = IMPORT_STEP.Step_Receive_1;
                            break;
                        case IMPORT_STEP.Step_Data:
                            bufTemp = new byte[1024];
                            // Copies up to 1024 bytes from offset cnt; bytes after the encoded
                            // image come from the 0xFF fill, and the frame is always 1024 bytes.
                            Array.Copy(bufBmpData, cnt, bufTemp, 0, Math.Min(bufBmpData.Skip(cnt).ToArray().Length, bufTemp.Length));
                            // The end of a picture is normally reached through cntPackages in the
                            // reply handling; this branch goes to Step_Over only once cnt has
                            // passed byteBmpData.
                            if (cnt <= byteBmpData)
                            {
                                txBuffer = programTool.PackDatas(ENUM_COMMAND.CMD_IMAGE_WRITE, packageID, bufTemp.Length, bufTemp);
                                sP.Write(txBuffer, 0, txBuffer.Length);
                                // cnt moves on before the reply arrives, so a resend after a
                                // timeout writes the saved txBuffer rather than rebuilding the
                                // packet from cnt.
                                cnt += 1024;

                                OverTimer_Start();
                                comStep = IMPORT_STEP.Step_Receive_1;
                            }
                            else
                            {
                                comStep = IMPORT_STEP.Step_Over;
                            }
                            break;
                        // No reply is awaited: the transfer counts as done once the over frame is
                        // written and the port closed.
                        case IMPORT_STEP.Step_Over:
                            bufTemp = new byte[0];
                            txBuffer = programTool.PackDatas(ENUM_COMMAND.CMD_IMAGE_OVER, packageID, bufTemp.Length, bufTemp);
                            sP.Write(txBuffer, 0, txBuffer.Length);
                            overTimer.Stop();
                            rxOverTimer.Stop();
                            sP.Close();
                            return true;

                        case IMPORT_STEP.Step_Receive_1:
                            {
                                // Bytes ahead of the sync byte are read and dropped one at a time.
                                if (sP.BytesToRead >= 1)
                                {
                                    sP.Read(rxBuffer, 0, 1);
                                    if (rxBuffer[0] == ProgramTools.SYNC)
                                    {
                                        // The reply counts as complete once BytesToRead stops
                                        // growing for one rxOverTimer period, counted from here.
                                        rxOverTimer.Stop();
                                        flagReceivePackageOver = false;
                                        bytePackage = sP.BytesToRead;
                                        rxOverTimer.Start();

                                        comStep = IMPORT_STEP.Step_Receive_2;
                                    }
                                }
                            }
                            break;
                        case IMPORT_STEP.Step_Receive_2:
                            if (!flagReceivePackageOver)//接收没超过30ms，继续接收
                            {
                                // Each growth of BytesToRead restarts the 30 ms window, so a reply
                                // whose bytes keep arriving stays open.
                                if (bytePackage != sP.BytesToRead)
                                {
                                    bytePackage = sP.BytesToRead;
                                    rxOverTimer.Stop();
                                    rxOverTimer.Start();
                                }
                            }
                            else
                            {
                                flagReceivePackageOver = false;
                                // Everything buffered after the sync byte goes in from index 1,
                                // giving UnpackDatas the whole frame with the sync byte at index
                                // 0.
                                sP.Read(rxBuffer, 1, sP.BytesToRead);
                                // The timeout keeps running until a reply is accepted; any other
                                // reply goes back to waiting for the next one.
                                comStep = IMPORT_STEP.Step_Receive_1;
                                // A frame that does not unpack is ignored, and the loop waits for
                                // another reply until the timeout fires.
                                if (programTool.UnpackDatas(rxBuffer))
                                {
                                    // A reply with command 0xEE takes the resend path below; any
                                    // other reply is checked for a 'Y' in its first data byte.
                                    if (programTool.GetCmd() != 0xEE)
                                    {
                                        rxData = programTool.GetDatas();
                                        if (rxBuffer != null)
                                        {
                                            // Only a 'Y' advances; any other first data byte
                                            // leaves the timeout running.
                                            if (rxData[0] == 'Y')
                                            {
                                                // The timeout stops here, and the next sending step
                                                // arms it again.
                                                overTimer.Stop();
                                                countOverTime = 5;
                                                // The next step follows from the command of the
                                                // frame just answered, read from txBuffer[1].
                                                switch ((ENUM_COMMAND)txBuffer[1])
                                                {
                                                    case ENUM_COMMAND.CMD_HANDSHAKE:
                                                        if (!flagIntoFlashEdit)
                                                        {
                                                            flagIntoFlashEdit = true;
                                                            comStep = IMPORT_STEP.Step_IntoFlashEdit2;
                                                        }
                                                        else
                                                        {
                                                            // Starts the first picture: power-on if it encoded,
                                                            // else power-off, each from packageID 0, offset 0
                                                            // and a one-block erase.
                                                            packageID = 0;
                                                            cnt = 0;
                                                            if (boolPictureProcessing_PowerOnPic)
                                                            {
                                                                address = ADDR_IMAGE_POWERONPIC;
                                                                bufBmpData = bufBmpData_PowerOnPic;
                                                                byteBmpData = byteBmpData_PowerOnPic;
                                                                cntPackages = cntPackages_PowerOnPic;
                                                            }
                                                            else
                                                            {
                                                                address = ADDR_IMAGE_POWEROFFPIC;
                                                                bufBmpData = bufBmpData_PowerOffPic;
                                                                byteBmpData = byteBmpData_PowerOffPic;
                                                                cntPackages = cntPackages_PowerOffPic;
                                                            }
                                                            blockErase = 1;
                                                            comStep = IMPORT_STEP.Step_Erase;
                                                        }
                                                        break;
                                                    // Each picture goes erase, set address, then data
                                                    // packets.
                                                    case ENUM_COMMAND.CMD_IMAGE_ERASE:
                                                        comStep = IMPORT_STEP.Step_SetImageAddress;
                                                        break;
                                                    case ENUM_COMMAND.CMD_IMAGE_SETADDRESS:
                                                        comStep = IMPORT_STEP.Step_Data;
                                                        break;
                                                    case ENUM_COMMAND.CMD_IMAGE_WRITE:
                                                        // Example: with totalPackages 50, the 25th accepted
                                                        // packet reports 25 * 100 / 50 = 50.
                                                        sumPackages++;
                                                        progressValue = sumPackages * 100 / totalPackages;
                                                        progressUpdate.IssueProgressValue(progressValue);
                                                        cntPackages--;
                                                        if (cntPackages > 0)
                                                        {
                                                            // packageID numbers the packets within the current
                                                            // picture.
                                                            packageID++;
                                                            comStep = IMPORT_STEP.Step_Data;
                                                        }
                                                        else
                                                        {
                                                            packageID = 0;
                                                            cnt = 0;
                                                            // After the power-on picture its buffers are
                                                            // dropped, and the power-off picture follows if it
                                                            // encoded; after the power-off picture the transfer
                                                            // ends.
                                                            if (address == ADDR_IMAGE_POWERONPIC)
                                                            {
                                                                bufBmpData_PowerOnPic = null;
                                                                byteBmpData_PowerOnPic = 0;
                                                                cntPackages_PowerOnPic = 0;
                                                                if (boolPictureProcessing_PowerOffPic)
                                                                {
                                                                    address = ADDR_IMAGE_POWEROFFPIC;
                                                                    bufBmpData = bufBmpData_PowerOffPic;
                                                                    byteBmpData = byteBmpData_PowerOffPic;
                                                                    cntPackages = cntPackages_PowerOffPic;
                                                                    blockErase = 1;
                                                                    comStep = IMPORT_STEP.Step_Erase;
                                                                }
                                                                else
                                                                {
                                                                    comStep = IMPORT_STEP.Step_Over;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                comStep = IMPORT_STEP.Step_Over;
                                                            }

                                                        }
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Each resend here uses one retry.
                                        if (countOverTime > 0)
                                        {
                                            countOverTime--;
                                            // txBuffer still holds the last frame, so it goes out
                                            // again unchanged with a fresh timeout.
                                            sP.Write(txBuffer, 0, txBuffer.Length);
                                            OverTimer_Start();
                                            comStep = IMPORT_STEP.Step_Receive_1;
                                        }
                                        else
                                        {
                                            overTimer.Stop();
                                            rxOverTimer.Stop();
                                            sP.Close();
                                            return false;
                                        }
                                    }
                                }
                                else
                                {
                                }
                            }
                            break;
                    }
                }
                else
                {
                    // While retries remain, the timeout is answered according to the command last
                    // sent.
                    if (countOverTime > 0)
                    {
                        countOverTime--;
                        flagOverTime = false;

                        // Resends happen only when the timeout finds the loop waiting for a reply;
                        // otherwise the flag is cleared and the timeout rearmed.
                        if (comStep == IMPORT_STEP.Step_Receive_1 || comStep == IMPORT_STEP.Step_Receive_2)
                        {
                            switch ((ENUM_COMMAND)txBuffer[1])
                            {
                                // Handshake and data frames are written again as they are, and the
                                // loop keeps waiting for a reply. Erase and set-address return to
                                // their sending step, which builds the frame again from address.
                                case ENUM_COMMAND.CMD_HANDSHAKE:
                                    sP.Write(txBuffer, 0, txBuffer.Length);
                                    break;
                                case ENUM_COMMAND.CMD_IMAGE_SETADDRESS:
                                    comStep = IMPORT_STEP.Step_SetFontAddress;
                                    break;
                                case ENUM_COMMAND.CMD_IMAGE_ERASE:
                                    comStep = IMPORT_STEP.Step_Erase;
                                    break;
                                case ENUM_COMMAND.CMD_IMAGE_WRITE:
                                    sP.Write(txBuffer, 0, txBuffer.Length);
                                    flagReceivePackageOver = false;
                                    comStep = IMPORT_STEP.Step_Receive_1;
                                    break;
                            }
                        }
                        // Rearms the one-second timeout on the existing timer; erase and
                        // set-address arm it afresh when they send.
                        overTimer.Start();
                        overTimes = 1;
                    }
                    else
                    {
                        // Out of retries, so the timers stop, the port is closed and the transfer
                        // fails.
                        overTimer.Stop();
                        rxOverTimer.Stop();
                        sP.Close();
                        return false;
                    }

                }
            }
        }

    }
}
