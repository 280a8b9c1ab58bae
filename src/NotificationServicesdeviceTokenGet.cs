/*
 * Exposes the static NotificationServices.deviceToken byte array as an output value supplied by a
 * callback, with no entry trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace  Obvobex.Elrivik.UnityEngineBlocks
{
   [VisualLogicBlockDescriptionAttribute("Return deviceToken (Byte[]) property of NotificationServices")]
   [VisualLogicBlockAttribute("deviceToken", "UnityEngine/NotificationServices",ParentName="NotificationServices Get")]
   public class  NotificationServicesdeviceTokenGet : LogicBlock
   {       
   
   		/// <summary>
   		/// OnGetValueDelegate names the callback below by string, so renaming that method must be
   		/// mirrored here.
   		/// </summary>
   		[Parameter(VariableType.Out, typeof(byte[]),Name = "deviceToken")]
   		[ParameterEvents(OnGetValueDelegate = "deviceTokenOut_onGetValue" )]
   		public Variable deviceToken;
   
		public void deviceTokenOut_onGetValue(VariableEventArgs args)
		{
		args.variableValue = UnityEngine.NotificationServices.deviceToken;
		}
   }
}
