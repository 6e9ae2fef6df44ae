using System;
using System.IO;
using System.Media;

namespace Multisport_Scoreboard_Pro
{
    /// <summary>
    /// Plays the scoreboard's sounds: the file the Sounds options name, or the program's own
    /// sound (Sounds\*.wav beside the program) while the option is empty or its file is missing.
    /// A computer without a sound device just stays silent.
    /// </summary>
    internal class ScoreboardSounds : IDisposable
    {
        #region "Constants"

        private const string cSoundsFolder = "Sounds";
        private const string cDefaultBuzzer = "Buzzer.wav";
        private const string cDefaultEndOfPeriod = "EndOfPeriod.wav";
        private const string cDefaultEndOfTimeout = "EndOfTimeout.wav";

        #endregion
        #region "Fields"

        private MultisportScoreboardPro m_oScoreboard;
        private SoundPlayer m_oBuzzerPlayer;
        private SoundPlayer m_oEventPlayer;
        private volatile bool m_BuzzerSounding;

        #endregion
        #region "Creation"

        public ScoreboardSounds(MultisportScoreboardPro TheScoreboard)
        {
            m_oScoreboard = TheScoreboard;
        }

        #endregion
        #region "Methods"

        /// <summary>
        /// Starts the buzzer, which loops until BuzzerStop. A start while it already sounds (a
        /// held key repeats) is ignored. The loop runs on its own background thread and checks a
        /// flag of its own: Mono's PlayLooping can miss a Stop that comes right after the start
        /// and then never ends.
        /// </summary>
        public void BuzzerStart()
        {
            if (m_oBuzzerPlayer != null)
                return;
            m_oBuzzerPlayer = LoadPlayer(GetSoundFile(m_oScoreboard.Options.SoundBuzzer.Value, cDefaultBuzzer));
            if (m_oBuzzerPlayer == null)
                return;
            var ThePlayer = m_oBuzzerPlayer;
            m_BuzzerSounding = true;
            var TheThread = new System.Threading.Thread(() =>
            {
                try
                {
                    while (m_BuzzerSounding)
                        ThePlayer.PlaySync();
                }
                catch (Exception)
                {
                    // No sound device: carry on silently
                }
            });
            TheThread.IsBackground = true;
            TheThread.Start();
        }

        public void BuzzerStop()
        {
            if (m_oBuzzerPlayer == null)
                return;
            m_BuzzerSounding = false;
            StopPlayer(m_oBuzzerPlayer);
            m_oBuzzerPlayer = null;
        }

        public void PlayEndOfPeriod()
        {
            PlayOnce(GetSoundFile(m_oScoreboard.Options.SoundEndOfPeriod.Value, cDefaultEndOfPeriod));
        }

        public void PlayEndOfTimeout()
        {
            PlayOnce(GetSoundFile(m_oScoreboard.Options.SoundEndOfTimeout.Value, cDefaultEndOfTimeout));
        }

        public void Dispose()
        {
            BuzzerStop();
            if (m_oEventPlayer != null)
            {
                StopPlayer(m_oEventPlayer);
                m_oEventPlayer = null;
            }
        }

        /// <summary>
        /// The option's file when it exists, otherwise the program's own sound.
        /// </summary>
        private static string GetSoundFile(string TheOptionFile, string TheDefaultFileName)
        {
            if (!string.IsNullOrEmpty(TheOptionFile) && File.Exists(TheOptionFile))
                return TheOptionFile;
            // CodeBase is where the program was started from, also when the assembly runs from a
            // shadow copy
            string TheProgramFolder = Path.GetDirectoryName(new Uri(typeof(ScoreboardSounds).Assembly.CodeBase).LocalPath);
            return Path.Combine(Path.Combine(TheProgramFolder, cSoundsFolder), TheDefaultFileName);
        }

        /// <summary>
        /// A player with the file already loaded, or null when the file can't be read. Loading
        /// first matters: Mono loads on its playing thread otherwise, where a bad file would end
        /// the program.
        /// </summary>
        private static SoundPlayer LoadPlayer(string TheFile)
        {
            if (!File.Exists(TheFile))
                return null;
            var ThePlayer = new SoundPlayer(TheFile);
            try
            {
                ThePlayer.Load();
            }
            catch (Exception)
            {
                ThePlayer.Dispose();
                return null;
            }
            return ThePlayer;
        }

        /// <summary>
        /// One end-of-period or end-of-timeout sound at a time; a new one replaces the last.
        /// </summary>
        private void PlayOnce(string TheFile)
        {
            if (m_oEventPlayer != null)
                StopPlayer(m_oEventPlayer);
            m_oEventPlayer = LoadPlayer(TheFile);
            if (m_oEventPlayer == null)
                return;
            try
            {
                m_oEventPlayer.Play();
            }
            catch (Exception)
            {
                // No sound device: carry on silently
            }
        }

        private static void StopPlayer(SoundPlayer ThePlayer)
        {
            try
            {
                ThePlayer.Stop();
            }
            catch (Exception)
            {
            }
            ThePlayer.Dispose();
        }

        #endregion
    }
}
