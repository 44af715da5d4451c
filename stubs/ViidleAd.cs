// Stand-in for the video ad plug-in (ViidleUnityPlugin.AD), not its code: no ad service is
// reached; Load makes an ad ready and Show plays it, each reported.
using UnityEngine;

namespace ViidleUnityPlugin.AD
{
    public class ViidleAd
    {
        public bool IsReady { get; private set; }

        public static ViidleAd NewInstance(string adUnitId)
        {
            return new ViidleAd();
        }

        public void Load()
        {
            IsReady = true;
        }

        public void Show()
        {
            if (IsReady)
            {
                IsReady = false;
                Engine.Report("video ad played");
            }
        }

        public void Release()
        {
            IsReady = false;
            Engine.Report("video ad released");
        }

        public void Pause()
        {
            Engine.Report("video ad paused");
        }

        public void Resume()
        {
            Engine.Report("video ad resumed");
        }
    }
}
