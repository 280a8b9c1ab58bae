/*
 * Publishes NotificationServices.enabledRemoteNotificationTypes on an output whose value comes
 * from a callback rather than an entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace  Obvobex.Elrivik.UnityEngineBlocks
{
   
   [VisualLogicBlockDescriptionAttribute("Return enabledRemoteNotificationTypes (RemoteNotificationType) property of NotificationServices")]
   [VisualLogicBlockAttribute("enabledRemoteNotificationTypes", "UnityEngine/NotificationServices",ParentName="NotificationServices Get")]
   public class  NotificationServicesenabledRemoteNotificationTypesGet : LogicBlock
   {       
   		/// <summary>
   		/// The delegate is named by string and must be kept in step with the method below.
   		/// </summary>
   		[Parameter(VariableType.Out, typeof(RemoteNotificationType),Name = "enabledRemoteNotificationTypes")]
   		[ParameterEvents(OnGetValueDelegate = "enabledRemoteNotificationTypesOut_onGetValue" )]
   		public Variable enabledRemoteNotificationTypes;
   
   
		public void enabledRemoteNotificationTypesOut_onGetValue(VariableEventArgs args)
		{
		// The enum value is boxed into object when assigned, and the property is read anew on each
		// call, not cached.
		args.variableValue = (object)UnityEngine.NotificationServices.enabledRemoteNotificationTypes;
		}
   }
}
