/*
 * Publishes NotificationServices.registrationError as a string output filled by a value callback
 * instead of an entry trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace  Obvobex.Elrivik.UnityEngineBlocks
{
   
   [VisualLogicBlockDescriptionAttribute("Return registrationError (String) property of NotificationServices")]
   [VisualLogicBlockAttribute("registrationError", "UnityEngine/NotificationServices",ParentName="NotificationServices Get")]
   public class  NotificationServicesregistrationErrorGet : LogicBlock
   {       
   
   		/// <summary>
   		/// The callback name is given as a string, so renaming the method requires changing it
   		/// here.
   		/// </summary>
   		[Parameter(VariableType.Out, typeof(String),Name = "registrationError")]
   		[ParameterEvents(OnGetValueDelegate = "registrationErrorOut_onGetValue" )]
   		public Variable registrationError;
   
		public void registrationErrorOut_onGetValue(VariableEventArgs args)
		{
		// The static property is read each time the callback runs.
		args.variableValue = UnityEngine.NotificationServices.registrationError;
		}
   }
}
