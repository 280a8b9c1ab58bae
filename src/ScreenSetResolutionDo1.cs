/*
 * Works like the refresh-rate version but calls the three-argument Screen.SetResolution, echoing
 * width, height and fullscreen to outputs before firing the unnamed and then the custom triggers.
 */
using Obvobex.Elrivik.Runtime;using System;using System.Threading;using System.Collections;using UnityEngine;

#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    [VisualLogicBlockDescription("Screen.SetResolution()\r\n\r\nInput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - fullscreen (Boolean)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - fullscreen (Boolean)\r\n")]
    [VisualLogicBlock("SetResolution","UnityEngine/Screen",ParentName="Screen Do")]
    public class ScreenSetResolutionDo1 : LogicBlock
     {
        public Variable widthIn;
        public Variable widthOut;
        public Variable heightIn;
        public Variable heightOut;
        public Variable fullscreenIn;
        public Variable fullscreenOut;
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }
        [EntryTrigger]
        public void In()
        {
            // The inputs are unboxed before the call, so a null or mistyped input throws and the
            // screen is left as it was.
            Int32 widthIn_value=(Int32)widthIn.Value;
            Int32 heightIn_value=(Int32)heightIn.Value;
            Boolean fullscreenIn_value=(Boolean)fullscreenIn.Value;
            Screen.SetResolution(widthIn_value,heightIn_value,fullscreenIn_value);
            // Set before the triggers so downstream blocks can read them; they echo the request,
            // not the applied resolution.
            widthOut.Value = widthIn.Value;
            heightOut.Value = heightIn.Value;
            fullscreenOut.Value = fullscreenIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

            /// <summary>
            /// Opts this block into custom triggers, which In activates after the unnamed one.
            /// </summary>
            public override bool GetUseCustomTriggers()
            {
                return true;
            }
     }
}
#pragma warning restore 109
