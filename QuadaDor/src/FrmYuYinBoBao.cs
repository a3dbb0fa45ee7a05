/*
 * Speaks text aloud through a SAPI SpVoice. The constructor records every installed voice's
 * description in sounds, and playsound uses that list to find one named voice by position before
 * speaking asynchronously. On load the form speaks a fixed payment sentence whose amounts are left
 * as XX placeholders.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MITARA;
using SpeechLib;

namespace QuadaDor
{
    /// <summary>
    /// 发声的语音模块
    /// </summary>
    public partial class FrmYuYinBoBao : Form
    {
        private string ck;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYuYinBoBao));
            this.SuspendLayout();
            // 
            // FrmYuYinBoBao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 97);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmYuYinBoBao";
            this.Text = "FrmYuYinBoBao";
            this.Load += new System.EventHandler(this.FrmYuYinBoBao_Load);
            this.ResumeLayout(false);

        }

        #endregion


        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// One voice object serves the whole form; rate, volume and voice are set on it just before
        /// each Speak.
        /// </summary>
        private SpeechLib.SpVoice speech = new SpVoiceClass();
        /// <summary>
        /// SAPI rate runs from -10 to 10, so 4 is faster than the default of 0; volume 100 is the
        /// top of SAPI's 0 to 100 range.
        /// </summary>
        int speechRate = 4;//语速
        int volume = 100; //音量
        bool paused = false;

        /// <summary>
        /// Descriptions are added in the order GetVoices enumerates them, so an index found here is
        /// the same index passed to Item.
        /// </summary>
        System.Collections.ArrayList sounds = new System.Collections.ArrayList();

        public FrmYuYinBoBao()
        {
            InitializeComponent();
            foreach (ISpeechObjectToken voice1 in speech.GetVoices(string.Empty, string.Empty))
            {
                sounds.Add(voice1.GetDescription(49));
            }
        }
         /// <summary>
         /// 内容
         /// </summary>
        public string StrYuYinNeiRong
        {
            get { return ck; }
            set { ck = value; }
        }
        /// <summary>
        /// 语音发声
        /// </summary>
        /// <param name="tbspeech"></param>
        public void playsound(string tbspeech)
        {
            // When paused is set, a call only resumes the interrupted speech and ignores tbspeech.
            if (paused)
            {
                speech.Resume();
                paused = false;
            }
            else
            {

                try
                {
                    // Nothing is spoken unless a voice with exactly this description is installed.
                    if (sounds.Contains("Girl XiaoKun"))
                    {

                        speech.Rate = speechRate;
                        speech.Volume = volume;
                        
                        speech.Voice = speech.GetVoices(string.Empty, string.Empty).Item(sounds.IndexOf("Girl XiaoKun", 0, sounds.Count));

                        // The async flag returns at once while speech continues, so the Load
                        // handler does not block; any exception from these calls is swallowed by
                        // the empty catch.
                        speech.Speak(tbspeech, SpeechVoiceSpeakFlags.SVSFlagsAsync);
                    }

                }
                catch
                {
                }
            }
        }

        private void FrmYuYinBoBao_Load(object sender, EventArgs e)
        {
            string tbspeech = "您好，您本次消费共计XX元，收款XX元，找零XX元。";
            playsound(tbspeech);
        }

       

       

       
    }
}
