/*
 * Shows a localized string in a UI Text on the same GameObject. The string comes from the
 * LocManager singleton's btz lookup, keyed by locID when it is positive and by locType otherwise.
 * Markup tokens are converted before display. The text is refreshed whenever the object is enabled
 * and after any setter changes the id.
 */
namespace Solrilor
{
    public class UGUIGame19LocText : UnityEngine.MonoBehaviour
    {
        /// <summary>
        /// Takes precedence over locType when greater than zero; zero or a negative value falls
        /// back to locType.
        /// </summary>
        public int locID;
        public r locType;

        public void UpdateText()
        {
            string text = string.Empty;
            // For example, locID 0 looks up locType, while locID 5 looks up 5 cast to the key
            // type.
            if (locID > 0)
            {
                text = LMMonoSingleton<LocManager>.GetInstance().btz((r)locID);
            }
            else
            {
                text = LMMonoSingleton<LocManager>.GetInstance().btz(locType);
            }
            if (text != null && text.Length > 0)
            {
                // For example, "A{CM}B<br>C" becomes "A,B", a line break, then "C".
                text = text.Replace("<br>", "\n");
                text = text.Replace("{CM}", ",");
                if (GetComponent<UnityEngine.UI.Text>() != null)
                {
                    GetComponent<UnityEngine.UI.Text>().text = text;
                }
                else
                {
                    UnityEngine.Debug.Log("-------------loc error---------" + gameObject.name);
                }
            }
            else if (GetComponent<UnityEngine.UI.Text>() != null)
            {
                GetComponent<UnityEngine.UI.Text>().text = string.Empty;
            }
        }

        public void SetLocType(r type)
        {
            // Stores into locID rather than locType, so a value that casts to zero or less makes
            // the lookup fall back to locType.
            locID = (int)type;
            RefreshText();
        }

        public void SetLocKey(r key)
        {
            locID = (int)key;
            RefreshText();
        }

        public void SetLocID(int id)
        {
            locID = id;
            RefreshText();
        }

        private void OnEnable()
        {
            // Needs the LocManager singleton to be reachable whenever the object becomes active.
            RefreshText();
        }

        private void Start()
        {
        }

        public void SetID(int id)
        {
            locID = id;
            RefreshText();
        }

        /// <summary>
        /// Uses the same steps as UpdateText; every setter and OnEnable call this method.
        /// </summary>
        public void RefreshText()
        {
            string text = string.Empty;
            if (locID > 0)
            {
                text = LMMonoSingleton<LocManager>.GetInstance().btz((r)locID);
            }
            else
            {
                text = LMMonoSingleton<LocManager>.GetInstance().btz(locType);
            }
            if (text != null && text.Length > 0)
            {
                text = text.Replace("<br>", "\n");
                text = text.Replace("{CM}", ",");
                if (GetComponent<UnityEngine.UI.Text>() != null)
                {
                    GetComponent<UnityEngine.UI.Text>().text = text;
                }
                else
                {
                    UnityEngine.Debug.Log("-------------loc error---------" + gameObject.name);
                }
            }
            else if (GetComponent<UnityEngine.UI.Text>() != null)
            {
                GetComponent<UnityEngine.UI.Text>().text = string.Empty;
            }
        }
    }
}
