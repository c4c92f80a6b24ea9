/*
 * The reader registration and amember application tabs. Each ID in the list is applied to; when an
 * image number is asked for, the image is shown and the run waits until the user types the number
 * and presses Enter, then sends it. Clicking the image fetches a new one.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AmebaBest
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 画像の数字の入力欄一式と、入力を待っている申請
        /// </summary>
        private class NumberBox
        {
            public PictureBox pb;
            public Label lbl;
            public TextBox txt;
            /// <summary>
            /// The registration currently paused on an image number, or null when nothing is
            /// waiting; pb_Click does nothing while this is null.
            /// </summary>
            public AmebaCommon.Register waiting;
            public string id;
            /// <summary>
            /// Completed by the Enter handler with the typed text. It is null outside a wait, so
            /// Enter is ignored then.
            /// </summary>
            public TaskCompletionSource<string> number;
        }

        /// <summary>
        /// Both boxes are created together on the first numberBox call and stay null until then.
        /// </summary>
        private NumberBox addReaderBox, amemberBox;

        private NumberBox numberBox(object control)
        {
            if (addReaderBox == null)
            {
                addReaderBox = new NumberBox() { pb = pbAddReaderNumber, lbl = lblAddReaderInumber, txt = txtAddReaderInumber };
                amemberBox = new NumberBox() { pb = pbAmemberNumber, lbl = lblAmemberInumber, txt = txtAmemberInumber };
            }
            // Only the add-reader image or text box maps to addReaderBox; every other control,
            // including the amember ones, gets amemberBox.
            return (control == pbAddReaderNumber || control == txtAddReaderInumber) ? addReaderBox : amemberBox;
        }

        /// <summary>
        /// 申請し、画像の数字が求められる間は画像を表示して入力を待つ
        /// </summary>
        private async Task<int> register(NumberBox box, AmebaCommon.Register reg, string id, Dictionary<string, string> options)
        {
            // The loop repeats while the site still asks for an image number, so a wrong number
            // leads to a fresh prompt. For example, input returns INUMBER, send returns INUMBER
            // again, and the second send returns SUCCESS.
            int status = await reg.input(id);
            while (status == AmebaCommon.Status.INUMBER)
            {
                box.waiting = reg;
                box.id = id;
                // The completion source is created before the image load is awaited, so an Enter
                // pressed while the image is still loading is already accepted.
                box.number = new TaskCompletionSource<string>();
                box.pb.Image = await hc.loadImageFromURL(reg.imageUrl);
                box.lbl.Text = id + " : 画像の数字を入力して下さい。";
                string number = await box.number.Task;
                box.pb.Image = null;
                status = await reg.send(id, number, options);
            }
            // Reached only when the loop ends, so the box's state is cleared and no stale
            // registration remains for pb_Click or Enter to act on.
            box.waiting = null;
            box.number = null;
            box.pb.Image = null;
            box.lbl.Text = "";
            return status;
        }

        private async void btnAddReaderDo_Click(object sender, EventArgs e)
        {
            NumberBox box = numberBox(pbAddReaderNumber);
            var options = new Dictionary<string, string>() {
                { "secret", chkAddReaderReadType.Checked ? "1" : "0" },
                { "mail", chkAddReaderInfoMailType.Checked ? "1" : "0" },
            };
            // Here the ID list's own count is passed, while the amember tab passes
            // nudAmemberMaxNum instead.
            await doEach(btnAddReaderDo, Common.lbParse(lbId.Items), lbId.Items.Count, null, null,
                null, null, lblAddReaderCountNow, lblAddReaderCountEntire, lblAddReaderCountBlackList,
                new Dictionary<int, Label>() {
                    { AmebaCommon.Status.SUCCESS, lblAddReaderCountSuccess },
                    { AmebaCommon.Status.ALREADY, lblAddReaderCountAlready },
                }, async id =>
                {
                    int status = await register(box, AmebaCommon.Register.Reader(), id, options);
                    // Following happens only on SUCCESS, so IDs that return ALREADY are not
                    // followed.
                    if (status == AmebaCommon.Status.SUCCESS && chkAddReaderFollowNow.Checked) await AmebaCommon.Follow.add(id);
                    return status;
                });
        }

        private async void btnAmemberDo_Click(object sender, EventArgs e)
        {
            NumberBox box = numberBox(pbAmemberNumber);
            var options = new Dictionary<string, string>() {
                { "notSendMail", chkAmemberNotSendMail.Checked ? "1" : "0" },
                { "notShow", chkAmemberNotShow.Checked ? "1" : "0" },
            };
            await doEach(btnAmemberDo, Common.lbParse(lbId.Items), (int)nudAmemberMaxNum.Value, null, null,
                null, null, lblAmemberCountNow, lblAmemberCountEntire, lblAmemberCountBlackList,
                new Dictionary<int, Label>() {
                    { AmebaCommon.Status.SUCCESS, lblAmemberCountSuccess },
                    { AmebaCommon.Status.ALREADY, lblAmemberCountAlready },
                    { AmebaCommon.Status.DENIED, lblAmemberCountDenied },
                }, async id =>
                {
                    int status = await register(box, AmebaCommon.Register.Amember(), id, options);
                    if (status == AmebaCommon.Status.SUCCESS)
                    {
                        // 秘密の読者にもなる
                        if (chkAmemberRegisterReader.Checked)
                        {
                            // The reader step reuses the amember box, so its image prompt appears
                            // in the amember tab. It always sends secret "1" and mail "0", and its
                            // status is ignored; the lambda returns the amember status.
                            await register(box, AmebaCommon.Register.Reader(), id, new Dictionary<string, string>() { { "secret", "1" }, { "mail", "0" } });
                        }
                        if (chkAmemberFollowNow.Checked) await AmebaCommon.Follow.add(id);
                    }
                    return status;
                });
        }

        /// <summary>
        /// Enter で入力した数字を送る
        /// </summary>
        private void txtInumber_KeyDown(object sender, KeyEventArgs e)
        {
            NumberBox box = numberBox(sender);
            // After a number is sent, box.number still holds the completed source until the loop
            // makes a new one. A second Enter in that gap therefore has no effect through
            // TrySetResult, but its text is still cleared.
            if (e.KeyCode == Keys.Enter && box.number != null)
            {
                box.number.TrySetResult(box.txt.Text);
                box.txt.Text = "";
            }
        }

        private void txtAddReaderInumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Both tabs' text boxes share one handler, and numberBox picks the box from the
            // sender.
            txtInumber_KeyDown(sender, e);
        }

        private void txtAmemberInumber_KeyDown(object sender, KeyEventArgs e)
        {
            txtInumber_KeyDown(sender, e);
        }

        /// <summary>
        /// 画像をクリックすると、待っているIDの新しい画像を取得する
        /// </summary>
        private async void pb_Click(object sender, EventArgs e)
        {
            NumberBox box = numberBox(sender);
            if (box.waiting == null) return;
            // input is called again for the waiting ID to get a new image. The pending completion
            // source is kept, so the next typed number goes to send for this new image.
            if (await box.waiting.input(box.id) == AmebaCommon.Status.INUMBER)
            {
                // The image is replaced only if input still reports INUMBER; otherwise the old
                // image stays on screen.
                box.pb.Image = await hc.loadImageFromURL(box.waiting.imageUrl);
            }
        }

        /// <summary>
        /// 秘密の読者は更新通知メールを受け取らない
        /// </summary>
        private void chkAddReaderReadType_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAddReaderReadType.Checked)
            {
                chkAddReaderInfoMailType.Checked = false;
            }
            // Unchecking the secret box enables the mail box again but leaves it unchecked. For
            // example, checking secret sets mail to false and disables it, and unchecking secret
            // only enables mail again.
            chkAddReaderInfoMailType.Enabled = !chkAddReaderReadType.Checked;
        }
    }
}
