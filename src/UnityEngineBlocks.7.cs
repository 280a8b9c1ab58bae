/*
 * Wraps Unity messaging and query calls as visual logic blocks. Ten blocks act on a
 * CharacterJoint, one compares two AudioReverbPreset values and one reads an AudioHighPassFilter
 * cutoff frequency. Each block registers its output triggers in OnInitializeDefaultData. Its In
 * entry point then reads the input Variables, checks the target component, calls Unity and writes
 * the output Variables before firing a trigger. In the CharacterJoint blocks, a null or non-joint
 * input sets errorMessage and fires Error. Otherwise the call runs; the messaging blocks copy
 * their inputs to their Out twins and write the joint to result, while the id block writes the id.
 * The blocks share no state beyond their own Variable fields.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks {
/// <summary>
/// Calls SendMessageUpwards with a method name and SendMessageOptions, so the named method is
/// invoked on the joint's own GameObject and then on each of its ancestors.
/// </summary>
[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/CharacterJoint" ,  ParentName = "[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription("CharacterJoint.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - CharacterJoint Instance (CharacterJoint)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
[Obsolete]
public class CharacterJointSendMessageUpwardsDo3 : LogicBlock {

	/// <summary>
	/// Holds the target joint. The as-cast in In treats any value that is not a CharacterJoint the
	/// same as null.
	/// </summary>
	public Variable CharacterJointIn;
	[ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[ParameterAttribute(VariableType.In,  typeof(string), Name = "methodName")]
	public Variable methodNameIn;
	[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
	public Variable methodNameOut;
	[ParameterAttribute(VariableType.In,  typeof(SendMessageOptions), Name = "options")]
	public Variable optionsIn;
	[ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
	public Variable optionsOut;
	/// <summary>
	/// Receives the same joint after a successful call, so later blocks can keep using it. It is
	/// not written on the Error path.
	/// </summary>
	public Variable result;

	/// <summary>
	/// In fires Error by this exact name, so the registered strings and the names used in In must
	/// stay in step.
	/// </summary>
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		// The as-cast yields null for a missing value or one of another type. Unity's overloaded
		// == also reports a destroyed joint as null, so all three cases take the Error path.
		CharacterJoint CharacterJoint_ = this.CharacterJointIn.Value as CharacterJoint;
		if (CharacterJoint_==null) {
			// errorMessage is written before the trigger fires, so blocks on the Error branch can
			// read the reason.
			errorMessage.Value = "CharacterJoint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// Only the instance is checked. The string cast passes null through, but unboxing
		// optionsIn throws if it holds null or another type, and that exception leaves In without
		// firing any trigger. With RequireReceiver, Unity logs an error when no component has the
		// method; DontRequireReceiver stays silent.
		CharacterJoint_.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
		// The Out twins are copied from the inputs after the call, so they carry the same values;
		// for example, methodName "Jump" in gives "Jump" out.
		methodNameOut.Value = methodNameIn.Value;
		optionsOut.Value = optionsIn.Value;
		result.Value = CharacterJoint_;
		// The unnamed ActivateTrigger call is the success exit, distinct from the named Error call
		// above.
		ActivateTrigger();
	}

}
/// <summary>
/// Calls SendMessage with a name, one argument and options, reaching the MonoBehaviours on the
/// joint's own GameObject only, not its parents or children.
/// </summary>
[Obsolete]
[VisualLogicBlockAttribute("SendMessage", "UnityEngine/CharacterJoint" ,  ParentName = "[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription("CharacterJoint.SendMessage()\r\n\r\nInput parameters:\r\n - CharacterJoint Instance (CharacterJoint)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
public class CharacterJointSendMessageDo : LogicBlock {

	public Variable CharacterJointIn;
	[ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[ParameterAttribute(VariableType.In,  typeof(string), Name = "methodName")]
	public Variable methodNameIn;
	[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
	public Variable methodNameOut;
	[ParameterAttribute(VariableType.In,  typeof(object), Name = "value")]
	public Variable valueIn;
	[ParameterAttribute(VariableType.Out, typeof(object), Name = "value")]
	public Variable valueOut;
	[ParameterAttribute(VariableType.In,  typeof(SendMessageOptions), Name = "options")]
	public Variable optionsIn;
	[ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
	public Variable optionsOut;
	public Variable result;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		CharacterJoint CharacterJoint_ = this.CharacterJointIn.Value as CharacterJoint;
		if (CharacterJoint_==null) {
			errorMessage.Value = "CharacterJoint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// The object cast on valueIn never fails, so any value, null included, is handed to the
		// receiver. Only the options unbox can throw here.
		CharacterJoint_.SendMessage((string)methodNameIn.Value, (object)valueIn.Value, (SendMessageOptions)optionsIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		valueOut.Value = valueIn.Value;
		optionsOut.Value = optionsIn.Value;
		result.Value = CharacterJoint_;
		ActivateTrigger();
	}

}
/// <summary>
/// Same call as the block above but without options, so the SendMessage overload applies Unity's
/// default of RequireReceiver.
/// </summary>
[Obsolete]
[VisualLogicBlockAttribute("SendMessage", "UnityEngine/CharacterJoint" ,  ParentName = "[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription("CharacterJoint.SendMessage()\r\n\r\nInput parameters:\r\n - CharacterJoint Instance (CharacterJoint)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
public class CharacterJointSendMessageDo1 : LogicBlock {

	public Variable CharacterJointIn;
	[ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[ParameterAttribute(VariableType.In,  typeof(string), Name = "methodName")]
	public Variable methodNameIn;
	[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
	public Variable methodNameOut;
	[ParameterAttribute(VariableType.In,  typeof(object), Name = "value")]
	public Variable valueIn;
	[ParameterAttribute(VariableType.Out, typeof(object), Name = "value")]
	public Variable valueOut;
	public Variable result;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		CharacterJoint CharacterJoint_ = this.CharacterJointIn.Value as CharacterJoint;
		if (CharacterJoint_==null) {
			errorMessage.Value = "CharacterJoint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// A null methodNameIn passes the string cast unchanged and goes straight to Unity.
		CharacterJoint_.SendMessage((string)methodNameIn.Value, (object)valueIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		valueOut.Value = valueIn.Value;
		result.Value = CharacterJoint_;
		ActivateTrigger();
	}

}
/// <summary>
/// Sends only a method name, so the receiver is called with no argument. The only outputs are the
/// echoed name and the joint.
/// </summary>
[Obsolete]
[VisualLogicBlockAttribute("SendMessage", "UnityEngine/CharacterJoint" ,  ParentName = "[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription("CharacterJoint.SendMessage()\r\n\r\nInput parameters:\r\n - CharacterJoint Instance (CharacterJoint)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
public class CharacterJointSendMessageDo2 : LogicBlock {

	public Variable CharacterJointIn;
	[ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[ParameterAttribute(VariableType.In,  typeof(string), Name = "methodName")]
	public Variable methodNameIn;
	[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
	public Variable methodNameOut;
	public Variable result;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		CharacterJoint CharacterJoint_ = this.CharacterJointIn.Value as CharacterJoint;
		if (CharacterJoint_==null) {
			errorMessage.Value = "CharacterJoint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// There is no options or argument input to unbox, so after the instance check the only
		// cast is the string cast, which accepts null.
		CharacterJoint_.SendMessage((string)methodNameIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		result.Value = CharacterJoint_;
		ActivateTrigger();
	}

}
/// <summary>
/// Name plus options with no argument. Choosing DontRequireReceiver lets the call pass without a
/// logged error when no component has the method.
/// </summary>
[Obsolete]
[VisualLogicBlockAttribute("SendMessage", "UnityEngine/CharacterJoint" ,  ParentName = "[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription("CharacterJoint.SendMessage()\r\n\r\nInput parameters:\r\n - CharacterJoint Instance (CharacterJoint)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
public class CharacterJointSendMessageDo3 : LogicBlock {

	public Variable CharacterJointIn;
	[ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[ParameterAttribute(VariableType.In,  typeof(string), Name = "methodName")]
	public Variable methodNameIn;
	[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
	public Variable methodNameOut;
	[ParameterAttribute(VariableType.In,  typeof(SendMessageOptions), Name = "options")]
	public Variable optionsIn;
	[ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
	public Variable optionsOut;
	public Variable result;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		CharacterJoint CharacterJoint_ = this.CharacterJointIn.Value as CharacterJoint;
		if (CharacterJoint_==null) {
			errorMessage.Value = "CharacterJoint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// As in the other option blocks, unboxing optionsIn throws on null or a wrong type before
		// any output is written.
		CharacterJoint_.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		optionsOut.Value = optionsIn.Value;
		result.Value = CharacterJoint_;
		ActivateTrigger();
	}

}
/// <summary>
/// BroadcastMessage reaches the MonoBehaviours on the joint's GameObject and on all of its
/// children, passing the argument and applying the options.
/// </summary>
[Obsolete]
[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/CharacterJoint" ,  ParentName = "[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription("CharacterJoint.BroadcastMessage()\r\n\r\nInput parameters:\r\n - CharacterJoint Instance (CharacterJoint)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
public class CharacterJointBroadcastMessageDo : LogicBlock {

	public Variable CharacterJointIn;
	[ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[ParameterAttribute(VariableType.In,  typeof(string), Name = "methodName")]
	public Variable methodNameIn;
	[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
	public Variable methodNameOut;
	[ParameterAttribute(VariableType.In,  typeof(object), Name = "parameter")]
	public Variable parameterIn;
	[ParameterAttribute(VariableType.Out, typeof(object), Name = "parameter")]
	public Variable parameterOut;
	[ParameterAttribute(VariableType.In,  typeof(SendMessageOptions), Name = "options")]
	public Variable optionsIn;
	[ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
	public Variable optionsOut;
	public Variable result;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		CharacterJoint CharacterJoint_ = this.CharacterJointIn.Value as CharacterJoint;
		if (CharacterJoint_==null) {
			errorMessage.Value = "CharacterJoint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// The parameter goes through an object cast that cannot fail; the options unbox is the
		// only cast here that can throw on a null input.
		CharacterJoint_.BroadcastMessage((string)methodNameIn.Value, (object)parameterIn.Value, (SendMessageOptions)optionsIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		// parameterOut receives the same reference that was broadcast, not a copy made by this
		// block.
		parameterOut.Value = parameterIn.Value;
		optionsOut.Value = optionsIn.Value;
		result.Value = CharacterJoint_;
		ActivateTrigger();
	}

}
/// <summary>
/// Broadcast with a name and one argument but no options, so Unity's default RequireReceiver
/// behaviour applies.
/// </summary>
[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/CharacterJoint" ,  ParentName = "[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription("CharacterJoint.BroadcastMessage()\r\n\r\nInput parameters:\r\n - CharacterJoint Instance (CharacterJoint)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
[Obsolete]
public class CharacterJointBroadcastMessageDo1 : LogicBlock {

	public Variable CharacterJointIn;
	[ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[ParameterAttribute(VariableType.In,  typeof(string), Name = "methodName")]
	public Variable methodNameIn;
	[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
	public Variable methodNameOut;
	[ParameterAttribute(VariableType.In,  typeof(object), Name = "parameter")]
	public Variable parameterIn;
	[ParameterAttribute(VariableType.Out, typeof(object), Name = "parameter")]
	public Variable parameterOut;
	public Variable result;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		CharacterJoint CharacterJoint_ = this.CharacterJointIn.Value as CharacterJoint;
		if (CharacterJoint_==null) {
			errorMessage.Value = "CharacterJoint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// The call runs before the outputs are written, so a throwing cast leaves methodNameOut
		// and parameterOut at their earlier values.
		CharacterJoint_.BroadcastMessage((string)methodNameIn.Value, (object)parameterIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		parameterOut.Value = parameterIn.Value;
		result.Value = CharacterJoint_;
		ActivateTrigger();
	}

}
/// <summary>
/// Broadcast with only a method name; receivers down the hierarchy are called with no argument.
/// </summary>
[Obsolete]
[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/CharacterJoint" ,  ParentName = "[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription("CharacterJoint.BroadcastMessage()\r\n\r\nInput parameters:\r\n - CharacterJoint Instance (CharacterJoint)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
public class CharacterJointBroadcastMessageDo2 : LogicBlock {

	public Variable CharacterJointIn;
	[ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[ParameterAttribute(VariableType.In,  typeof(string), Name = "methodName")]
	public Variable methodNameIn;
	[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
	public Variable methodNameOut;
	public Variable result;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		CharacterJoint CharacterJoint_ = this.CharacterJointIn.Value as CharacterJoint;
		if (CharacterJoint_==null) {
			errorMessage.Value = "CharacterJoint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		CharacterJoint_.BroadcastMessage((string)methodNameIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		result.Value = CharacterJoint_;
		ActivateTrigger();
	}

}
/// <summary>
/// Broadcast with a name and options but no argument, down the joint's hierarchy.
/// </summary>
[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/CharacterJoint" ,  ParentName = "[Inherited] CharacterJoint Do")]
[VisualLogicBlockDescription("CharacterJoint.BroadcastMessage()\r\n\r\nInput parameters:\r\n - CharacterJoint Instance (CharacterJoint)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
[Obsolete]
public class CharacterJointBroadcastMessageDo3 : LogicBlock {

	public Variable CharacterJointIn;
	[ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[ParameterAttribute(VariableType.In,  typeof(string), Name = "methodName")]
	public Variable methodNameIn;
	[ParameterAttribute(VariableType.Out, typeof(string), Name = "methodName")]
	public Variable methodNameOut;
	[ParameterAttribute(VariableType.In,  typeof(SendMessageOptions), Name = "options")]
	public Variable optionsIn;
	[ParameterAttribute(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
	public Variable optionsOut;
	public Variable result;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		CharacterJoint CharacterJoint_ = this.CharacterJointIn.Value as CharacterJoint;
		if (CharacterJoint_==null) {
			errorMessage.Value = "CharacterJoint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// DontRequireReceiver suppresses the missing-receiver error across the whole subtree, not
		// just on the joint's own GameObject.
		CharacterJoint_.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		optionsOut.Value = optionsIn.Value;
		result.Value = CharacterJoint_;
		ActivateTrigger();
	}

}
/// <summary>
/// Writes the joint's instance id to result as an int. Unlike in the messaging blocks, result here
/// holds the id, not the joint.
/// </summary>
[VisualLogicBlockDescription("CharacterJoint.GetInstanceID()\r\n\r\nInput parameters:\r\n - CharacterJoint Instance (CharacterJoint)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
[VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/CharacterJoint" ,  ParentName = "[Inherited] CharacterJoint Do")]
[Obsolete]
public class CharacterJointGetInstanceIDDo : LogicBlock {

	public Variable CharacterJointIn;
	[ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[ParameterAttribute(VariableType.Out, typeof(int), Name="result")]
	public Variable result;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		CharacterJoint CharacterJoint_ = this.CharacterJointIn.Value as CharacterJoint;
		if (CharacterJoint_==null) {
			errorMessage.Value = "CharacterJoint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// Unity instance ids are unique among loaded objects but are not kept between sessions, so
		// they identify objects only within one run.
		result.Value = CharacterJoint_.GetInstanceID();
		ActivateTrigger();
	}

}
/// <summary>
/// Tests two AudioReverbPreset values for equality, stores the bool in result and branches on it;
/// it has no Error path and no instance check.
/// </summary>
[VisualLogicBlockDescription("Compares the two AudioReverbPreset enumerations")]
[VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/AudioReverbPreset" ,  ParentName = "AudioReverbPreset Do")]
public class AudioReverbPresetCompareDo : LogicBlock {

	/// <summary>
	/// lhs and rhs must hold boxed AudioReverbPreset values. Unboxing null or another type throws
	/// before result is set.
	/// </summary>
	public Variable lhs;
	public Variable rhs;
	[ParameterAttribute(VariableType.Out, typeof(bool), Name="result")]
	public Variable result;

	/// <summary>
	/// TRUE and FALSE replace the Exit and Error pair used elsewhere. In fires FALSE by name and
	/// the true branch through the unnamed call.
	/// </summary>
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");
	}

	[EntryTrigger]
	public void In()
	{
		// Enum equality compares the underlying numbers. For example, Cave against Cave gives
		// true, while Cave against Arena gives false and leads to FALSE.
		result.Value = ((UnityEngine.AudioReverbPreset)lhs.Value==(UnityEngine.AudioReverbPreset)rhs.Value);
		// result is read back after being written, so the branch taken always matches the value
		// later blocks see.
		if ((bool)result.Value) {
			ActivateTrigger();
			return;
		} else {
			ActivateTrigger("FALSE");
			return;
		}
	}

}
/// <summary>
/// Reads the filter's cutoffFrequency, a float in hertz, into cutofffrequencyOut, or reports a null
/// filter through Error.
/// </summary>
[VisualLogicBlockDescription("Return cutoffFrequency (Single) property of AudioHighPassFilter")]
[VisualLogicBlockAttribute("cutoffFrequency", "UnityEngine/AudioHighPassFilter" ,  ParentName = "AudioHighPassFilter Get")]
public class AudioHighPassFiltercutoffFrequencyGet : LogicBlock {

	public Variable AudioHighPassFilterIn;
	public Variable cutofffrequencyOut;
	[ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		// TRUE__ is the constant that the not-null flag is compared against in the second branch.
		bool TRUE__ = true;
		AudioHighPassFilter AudioHighPassFilter_ = this.AudioHighPassFilterIn.Value as AudioHighPassFilter;
		// The flag is true only when the as-cast found a live filter. A missing, wrongly typed or
		// destroyed component makes it false and leads to Error.
		bool TMP35_IsNotNULLClear = (AudioHighPassFilter_!=null);
		if (!TMP35_IsNotNULLClear) {
			errorMessage.Value = "AudioHighPassFilter is NULL";
			ActivateTrigger("Error");
			return;
		} else if (TMP35_IsNotNULLClear==TRUE__) {
			// The float is written before the unnamed trigger fires, so the next block reads the
			// cutoff value current at this moment.
			cutofffrequencyOut.Value = AudioHighPassFilter_.cutoffFrequency;
			ActivateTrigger();
			return;
		} else {
			return;
		}
	}

}
} /* NameSpace Obvobex.Elrivik.UnityEngineBlocks */
