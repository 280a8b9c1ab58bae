using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return defaultSoundName (String) property of UnityEngine.LocalNotification
	///</summary>
	[VisualLogicBlock("defaultSoundName", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
	[VisualLogicBlockDescription("Return defaultSoundName (String) property of LocalNotification")]
	public class LocalNotificationdefaultSoundNameGet : LogicBlock
	{
		/// <summary>
		/// defaultSoundName(String)
		///</summary> 
		[Parameter(VariableType.Output, typeof(String), Name = "defaultSoundName")]
		[ParameterEvents(OnGetValueDelegate="defaultSoundNameOut_onGetValue")]
		public Variable defaultSoundName;

		/// <summary>
		/// Retrieve output property defaultSoundName value
		///</summary>
		public void defaultSoundNameOut_onGetValue(VariableEventArgs args)
		{
			// Reads the static UnityEngine.LocalNotification.defaultSoundName, so this block needs
			// no notification input, null check or triggers. The value is fetched again each time
			// this output is asked for.
			args.variableValue = UnityEngine.LocalNotification.defaultSoundName;
		}
	}
}
