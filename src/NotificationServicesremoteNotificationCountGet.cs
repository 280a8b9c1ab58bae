/*
 * Publishes NotificationServices.remoteNotificationCount as an int output whose value is produced
 * by a callback.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace  Obvobex.Elrivik.UnityEngineBlocks
{
   
   [VisualLogicBlockAttribute("remoteNotificationCount", "UnityEngine/NotificationServices",ParentName="NotificationServices Get")]
   [VisualLogicBlockDescriptionAttribute("Return remoteNotificationCount (Int32) property of NotificationServices")]
   public class  NotificationServicesremoteNotificationCountGet : LogicBlock
   {       
   		/// <summary>
   		/// OnGetValueDelegate refers to the method below by name, so both must change together.
   		/// </summary>
   		[Parameter(VariableType.Out, typeof(int),Name = "remoteNotificationCount")]
   		[ParameterEvents(OnGetValueDelegate = "remoteNotificationCountOut_onGetValue" )]
   		public Variable remoteNotificationCount;
   
   
		public void remoteNotificationCountOut_onGetValue(VariableEventArgs args)
		{
		// The int is boxed into args.variableValue, read fresh from the static property on each
		// call.
		args.variableValue = UnityEngine.NotificationServices.remoteNotificationCount;
		}
   }
}
