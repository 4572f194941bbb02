/*
 * Calls OnGameRestart on each component implementing IGameRestart, on every loaded GameObject
 * returned by Resources.FindObjectsOfTypeAll, which includes inactive objects. Each object is
 * returned once, so each component is called once per RestartNow.
 */
using UnityEngine;

namespace Zalvevex
{
    public class GameRestartService: IGameRestartService
    {
        public void RestartNow()
        {
            GameObject[] rootObjects = Resources.FindObjectsOfTypeAll<GameObject>();

            foreach (GameObject rootObject in rootObjects)
            {
                var scripts = rootObject.GetComponents<IGameRestart>();

                if (scripts != null)
                {
                    foreach (var script in scripts)
                    {
                        if (script != null)
                        {
                            script.OnGameRestart();
                        }
                    }
                }
            }
        }
    }
}
