/*
 * Calls Screen.SetResolution with a width, height, fullscreen flag and preferred refresh rate
 * taken from its inputs, then mirrors each input onto a matching output so the values can be
 * passed on. After that it fires the unnamed trigger and then any custom triggers.
 */
using Obvobex.Elrivik.Runtime;using System;using System.Threading;using System.Collections;using UnityEngine;

#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    [VisualLogicBlock("SetResolution","UnityEngine/Screen",ParentName="Screen Do")]
    [VisualLogicBlockDescription("Screen.SetResolution()\r\n\r\nInput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - fullscreen (Boolean)\r\n - preferredRefreshRate (Int32)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - fullscreen (Boolean)\r\n - preferredRefreshRate (Int32)\r\n")]
    public class ScreenSetResolutionDo : LogicBlock
     {
        public Variable widthIn;
        public Variable widthOut;
        public Variable heightIn;
        public Variable heightOut;
        public Variable fullscreenIn;
        public Variable fullscreenOut;
        public Variable preferredRefreshRateIn;
        public Variable preferredRefreshRateOut;
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
            }
        [EntryTrigger]
        public void In()
        {
            // Each input is unboxed to its exact type; a null or mistyped value throws before the
            // resolution call, so nothing is changed.
            Int32 widthIn_value=(Int32)widthIn.Value;
            Int32 heightIn_value=(Int32)heightIn.Value;
            Boolean fullscreenIn_value=(Boolean)fullscreenIn.Value;
            Int32 preferredRefreshRateIn_value=(Int32)preferredRefreshRateIn.Value;
            Screen.SetResolution(widthIn_value,heightIn_value,fullscreenIn_value,preferredRefreshRateIn_value);
            // The outputs copy the requested values, not the resolution the screen ends up using.
            widthOut.Value = widthIn.Value;
            heightOut.Value = heightIn.Value;
            fullscreenOut.Value = fullscreenIn.Value;
            preferredRefreshRateOut.Value = preferredRefreshRateIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

            /// <summary>
            /// Returning true enables the custom triggers that In fires after the main one.
            /// </summary>
            public override bool GetUseCustomTriggers()
            {
                return true;
            }
     }
}
#pragma warning restore 109
