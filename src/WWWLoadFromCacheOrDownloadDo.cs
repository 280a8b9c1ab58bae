/*
 * Gets a WWW from the static LoadFromCacheOrDownload call with a URL and an integer version when
 * In is entered. It writes the WWW to result, echoes both inputs, then fires the unnamed trigger
 * followed by the custom triggers. No WWW instance is taken as input and no Error trigger is
 * registered, so nothing here catches a failing cast or call.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("WWW.LoadFromCacheOrDownload()\r\n\r\nInput parameters:\r\n - url (String)\r\n - version (Int32)\r\n\r\nOutput parameters:\r\n - url (String)\r\n - version (Int32)\r\n - result (WWW)\r\n")]
    [VisualLogicBlockAttribute("LoadFromCacheOrDownload","UnityEngine/WWW",ParentName="WWW Do")]
    public class WWWLoadFromCacheOrDownloadDo : LogicBlock
    {
        public Variable urlIn;
        public Variable urlOut;
        
        public Variable versionIn;
        public Variable versionOut;
        
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            result.Value = UnityEngine.WWW.LoadFromCacheOrDownload((System.String)urlIn.Value, (System.Int32)versionIn.Value);
            urlOut.Value = urlIn.Value;
            versionOut.Value = versionIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
