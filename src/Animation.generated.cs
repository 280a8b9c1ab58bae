/*
 * Wraps calls on a UnityEngine.Animation instance as visual logic blocks, all marked obsolete.
 * Each block's In method takes the instance from AnimationIn with an as cast. If that yields null,
 * it writes errorMessage and fires Error. Otherwise it calls the wrapped member, copies each input
 * to its paired output and fires the default trigger. The two BroadcastMessage blocks differ only
 * in whether a SendMessageOptions argument is passed, and GetInstanceID writes an int result
 * instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Animation",
		ParentName = "[Inherited] Animation Do")]
	[VisualLogicBlockDescription(
		"Animation.BroadcastMessage()\r\n\r\n"
		+ "Input parameters:\r\n"
		+ " - Animation Instance (Animation)\r\n"
		+ " - methodName (String)\r\n\r\n"
		+ "Output parameters:\r\n"
		+ " - methodName (String)\r\n"
		)]
	[System.Obsolete]
	public class AnimationBroadcastMessageDo2 : LogicBlock
	{
		
		
		
		/// <summary>
		/// Holds the target Animation; a value of any other type is treated the same as no value.
		/// </summary>
		public Variable AnimationIn;
		
		
		[Parameter(VariableType.VariableOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.VariableIn, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.VariableOut, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// Receives the Animation instance itself after a successful call, since BroadcastMessage
		/// returns nothing.
		/// </summary>
		public Variable result;
		
		
		public override void OnInitializeDefaultData()
		{
			
			base.RegisterOutputTrigger("Exit");
			
			base.RegisterOutputTrigger("Error");
			
		}
		
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Animation _AnimationIn;
			
			// The as cast yields null both for an empty input and for an object of another type,
			// so both cases take the same Error path below.
			_AnimationIn = this.AnimationIn.Value as UnityEngine.Animation;
			
			if (_AnimationIn == null)
			{
    			// The message is written before Error fires, so it is already in place when that
    			// trigger is activated.
    			errorMessage.Value = "Animation Instance is NULL";
    			base.ActivateTrigger("Error");
    			return;
    		}
			
			
			// A null methodNameIn passes through the string cast as null; a reference cast does
			// not throw on null.
			_AnimationIn.BroadcastMessage((System.String)(this.methodNameIn.Value));
			
			this.methodNameOut.Value = this.methodNameIn.Value;
			
			this.result.Value = _AnimationIn;
			
			base.ActivateTrigger();
			
		}
	}
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Animation",
		ParentName = "[Inherited] Animation Do")]
	[VisualLogicBlockDescription(
		"Animation.BroadcastMessage()\r\n\r\n"
		+ "Input parameters:\r\n"
		+ " - Animation Instance (Animation)\r\n"
		+ " - methodName (String)\r\n"
		+ " - options (SendMessageOptions)\r\n\r\n"
		+ "Output parameters:\r\n"
		+ " - methodName (String)\r\n"
		+ " - options (SendMessageOptions)\r\n"
		)]
	[System.Obsolete]
	public class AnimationBroadcastMessageDo3 : LogicBlock
	{
		
		
		
		public Variable AnimationIn;
		
		
		[Parameter(VariableType.VariableOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.VariableIn, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.VariableOut, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		
		[Parameter(VariableType.VariableIn, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsIn;
		
		[Parameter(VariableType.VariableOut, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsOut;
		
		public Variable result;
		
		
		public override void OnInitializeDefaultData()
		{
			
			base.RegisterOutputTrigger("Exit");
			
			base.RegisterOutputTrigger("Error");
			
		}
		
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Animation _AnimationIn;
			
			_AnimationIn = this.AnimationIn.Value as UnityEngine.Animation;
			
			if (_AnimationIn == null)
			{
    			errorMessage.Value = "Animation Instance is NULL";
    			base.ActivateTrigger("Error");
    			return;
    		}
			
			
			// Unlike the string cast, the SendMessageOptions cast unboxes, so a null optionsIn
			// throws here before the broadcast runs.
			_AnimationIn.BroadcastMessage((System.String)(this.methodNameIn.Value), (UnityEngine.SendMessageOptions)(this.optionsIn.Value));
			
			this.methodNameOut.Value = this.methodNameIn.Value;
			
			this.optionsOut.Value = this.optionsIn.Value;
			
			// As in the two-argument block, result receives the Animation instance rather than a
			// call result.
			this.result.Value = _AnimationIn;
			
			base.ActivateTrigger();
			
		}
	}
	[VisualLogicBlock("GetInstanceID", "UnityEngine/Animation",
		ParentName = "[Inherited] Animation Do")]
	[VisualLogicBlockDescription(
		"Animation.GetInstanceID()\r\n\r\n"
		+ "Input parameters:\r\n"
		+ " - Animation Instance (Animation)\r\n\r\n"
		+ "Output parameters:\r\n"
		+ " - result (Int32)\r\n"
		)]
	[System.Obsolete]
	public class AnimationGetInstanceIDDo : LogicBlock
	{
		
		
		
		public Variable AnimationIn;
		
		
		[Parameter(VariableType.VariableOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.VariableOut, typeof(int), Name="result")]
		public Variable result;
		
		
		public override void OnInitializeDefaultData()
		{
			
			base.RegisterOutputTrigger("Exit");
			
			base.RegisterOutputTrigger("Error");
			
		}
		
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Animation _AnimationIn;
			
			_AnimationIn = this.AnimationIn.Value as UnityEngine.Animation;
			
			if (_AnimationIn == null)
			{
    			errorMessage.Value = "Animation Instance is NULL";
    			base.ActivateTrigger("Error");
    			return;
    		}
			
			
			// The int is boxed into result; on the Error path nothing is written, so result keeps
			// whatever it held before.
			this.result.Value = _AnimationIn.GetInstanceID();
			
			base.ActivateTrigger();
			
		}
	}
}
