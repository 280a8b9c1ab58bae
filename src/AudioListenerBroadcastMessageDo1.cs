/*
 * Broadcasts a named method with one argument to each MonoBehaviour on the input AudioListener's
 * game object and its children, leaving SendMessageOptions at Unity's default. A null or destroyed
 * listener sets errorMessage and fires Error before any call is made. Otherwise methodName and
 * parameter pass through to their outputs, result receives the listener and the parameterless
 * trigger fires.
 */
using System;
// ReSharper disable CheckNamespace
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using UnityEngine;
	using Object = System.Object;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Description: AudioListener.BroadcastMessage()
	/// </summary>
	/// <remarks>
	/// Input parameters:
	/// - AudioListener Instance (AudioListener)
	/// - methodName (String)
	/// - parameter (Object)
	/// 
	/// Output parameters:
	/// - methodName (String)
	/// - parameter (System.Object)
	/// </remarks>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute(@"AudioListener.BroadcastMessage()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	public class AudioListenerBroadcastMessageDo1 : LogicBlock
	{
		public Variable AudioListenerIn;
		[Parameter(VariableType.Output, typeof (String), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.Input, typeof (String), Name = "methodName")] public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof (String), Name = "methodName")] public Variable methodNameOut;
		/// <summary>
		/// Through the alias, this port is typed System.Object rather than UnityEngine.Object, so
		/// plain values such as numbers or strings can be sent.
		/// </summary>
		[Parameter(VariableType.Input, typeof (Object), Name = "parameter")] public Variable parameterIn;
		[Parameter(VariableType.Output, typeof (Object), Name = "parameter")] public Variable parameterOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger] 
		public void In()
		{
			var target = AudioListenerIn.Value as AudioListener;
			// A destroyed listener also compares equal to null under Unity's == operator and ends
			// here.
			if (target == null)
			{
				errorMessage.Value = "AudioListener Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Without an options argument Unity uses RequireReceiver, which logs an error when no
			// receiver defines the method; the call still returns and the outputs below are
			// written.
			target.BroadcastMessage((String)methodNameIn.Value, (Object)parameterIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			
			parameterOut.Value = parameterIn.Value;
			
			result.Value = target;
			ActivateTrigger();
		}

	}
}
