/*
 * Publishes the NotificationServices.remoteNotifications array on an output filled through a value
 * callback.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace  Obvobex.Elrivik.UnityEngineBlocks
{
   
   [VisualLogicBlockDescriptionAttribute("Return remoteNotifications (RemoteNotification[]) property of NotificationServices")]
   [VisualLogicBlockAttribute("remoteNotifications", "UnityEngine/NotificationServices",ParentName="NotificationServices Get")]
   public class  NotificationServicesremoteNotificationsGet : LogicBlock
   {       
   		/// <summary>
   		/// The callback is bound by its method name in this string, so a rename must be mirrored
   		/// here.
   		/// </summary>
   		[Parameter(VariableType.Out, typeof(RemoteNotification[]),Name = "remoteNotifications")]
   		[ParameterEvents(OnGetValueDelegate = "remoteNotificationsOut_onGetValue" )]
   		public Variable remoteNotifications;
   
   
		public void remoteNotificationsOut_onGetValue(VariableEventArgs args)
		{
		// The array returned by the property is assigned as is, with no copy made here.
		args.variableValue = UnityEngine.NotificationServices.remoteNotifications;
		}
   }
}
