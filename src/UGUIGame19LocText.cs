namespace Solrilor
{
    public class UGUIGame19LocText : UnityEngine.MonoBehaviour
    {
        public int locID;
        public r locType;

        public void UpdateText()
        {
            string @as = string.Empty;
            if (locID > 0)
            {
                @as = LMMonoSingleton<LocManager>.GetInstance().btz((r)locID);
            }
            else
            {
                @as = LMMonoSingleton<LocManager>.GetInstance().btz(locType);
            }
            if (@as != null && @as.Length > 0)
            {
                @as = @as.Replace("<br>", "\n");
                @as = @as.Replace("{CM}", ",");
                if (GetComponent<UnityEngine.UI.Text>() != null)
                {
                    GetComponent<UnityEngine.UI.Text>().text = @as;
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
            // SetLocType writes locID, not locType, so the chosen entry wins over locType from
            // then on.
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

        /// <summary>
        /// Refreshing on enable picks up text for a label that was hidden when its entry changed.
        /// </summary>
        private void OnEnable()
        {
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

        public void RefreshText()
        {
            string @as = string.Empty;
            if (locID > 0)
            {
                // A positive locID takes precedence; it is cast back to the r key type, so
                // SetLocID and SetID values must match r members.
                @as = LMMonoSingleton<LocManager>.GetInstance().btz((r)locID);
            }
            else
            {
                // With locID zero or negative, the serialized locType is used instead.
                @as = LMMonoSingleton<LocManager>.GetInstance().btz(locType);
            }
            if (@as != null && @as.Length > 0)
            {
                // Line-break markers become real newlines.
                @as = @as.Replace("<br>", "\n");
                // {CM} stands in for a comma in the stored text and is restored here.
                @as = @as.Replace("{CM}", ",");
                if (GetComponent<UnityEngine.UI.Text>() != null)
                {
                    GetComponent<UnityEngine.UI.Text>().text = @as;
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
