/*
 * Wraps UnityEngine.WWWForm for a visual logic graph: two Get blocks read its headers and data
 * properties, and each Do block calls one AddField or AddBinaryData overload. Each block registers
 * Exit and Error and does its work in In, which sets errorMessage and fires Error when the form
 * input is missing or of the wrong type. The Do blocks change the form in place, echo their inputs
 * to outputs and put the same form in result. Chaining them adds parts one after another to a
 * single form, which a data block can finally read. Nothing passes between blocks except that form
 * object and the echoed values.
 */
using System;
using System.Text;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads headers at the moment In runs, so where this block sits relative to the Add blocks
	/// decides which form state it sees.
	/// </summary>
	[VisualLogicBlockAttribute("headers",
			"UnityEngine/WWWForm",
			ParentName = "WWWForm Get" )]
	[VisualLogicBlockDescriptionAttribute( "Return headers (Hashtable) property of WWWForm" )]
	public class WWWFormheadersGet : LogicBlock
	{
			public Variable WWWFormIn;
			public Variable headersOut;
		[Parameter(VariableType.Out,
					typeof (string),
					Name = "Error Message")]
			public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger()]
		public void In()
		{
			// Null and non-form values both end up null here; the Get blocks' message says
			// "WWWForm is NULL" while the Do blocks say "WWWForm Instance is NULL".
			UnityEngine.WWWForm obj = WWWFormIn.Value
				as UnityEngine.WWWForm;
			if (obj == null) {
				errorMessage.Value	= "WWWForm is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Only the property value goes out; this block does not pass the form itself on.
			headersOut.Value = obj.headers;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Reads the encoded request body bytes; as with headers, running it before the Add blocks
	/// gives a body without their fields.
	/// </summary>
	[VisualLogicBlockAttribute("data",
			"UnityEngine/WWWForm",
			ParentName = "WWWForm Get" )]
	[VisualLogicBlockDescriptionAttribute( "Return data (Byte[]) property of WWWForm" )]
	public class WWWFormdataGet : LogicBlock
	{
			public Variable WWWFormIn;
			public Variable dataOut;
		[Parameter(VariableType.Out,
					typeof (string),
					Name = "Error Message")]
			public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger()]
		public void In()
		{
			UnityEngine.WWWForm obj = WWWFormIn.Value
				as UnityEngine.WWWForm;
			if (obj == null) {
				errorMessage.Value	= "WWWForm is NULL";
				ActivateTrigger("Error");
				return;
			}
			// dataOut receives the byte array the property returns, with no further conversion
			// here.
			dataOut.Value = obj.data;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// String AddField overload, appending one name/value pair to the form with the form's default
	/// encoding.
	/// </summary>
	[VisualLogicBlockAttribute("AddField",
			"UnityEngine/WWWForm",
			ParentName = "WWWForm Do" )]
	[VisualLogicBlockDescriptionAttribute( "WWWForm.AddField()\r\n" +
			"\r\n" +
			"Input parameters:\r\n" +
			" - WWWForm Instance (WWWForm)\r\n" +
			" - fieldName (String)\r\n" +
			" - value (String)\r\n" +
			"\r\n" +
			"Output parameters:\r\n" +
			" - fieldName (String)\r\n" +
			" - value (String)\r\n" )]
	public class WWWFormAddFieldDo : LogicBlock
	{
			public Variable WWWFormIn;
		[Parameter(VariableType.Out,
					typeof (string),
					Name = "Error Message")]
			public Variable errorMessage;
			/// <summary>
			/// These in/out pairs carry no Parameter attribute, unlike errorMessage; In writes each
			/// Out field from its In twin after the call.
			/// </summary>
			public Variable fieldNameIn;
			public Variable fieldNameOut;
			public Variable valueIn;
			public Variable valueOut;
			public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger()]
		public void In()
		{
			UnityEngine.WWWForm instance = WWWFormIn.Value as
				UnityEngine.WWWForm;
			if (instance == null)
			{
				errorMessage.Value	= "WWWForm Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Both inputs are cast to string, so a number wired to valueIn throws
			// InvalidCastException; the int overload is WWWFormAddFieldDo2.
			instance.AddField(
					(string)fieldNameIn.Value,
					(string)valueIn.Value);
			fieldNameOut.Value = fieldNameIn.Value;
			valueOut.Value = valueIn.Value;
			// result carries the same form, now holding the new field, so the next Do block adds
			// to it rather than to a fresh form.
			result.Value = instance;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// AddField with an explicit System.Text.Encoding for the field value.
	/// </summary>
	[VisualLogicBlockAttribute("AddField",
			"UnityEngine/WWWForm",
			ParentName = "WWWForm Do" )]
	[VisualLogicBlockDescriptionAttribute( "WWWForm.AddField()\r\n" +
			"\r\n" +
			"Input parameters:\r\n" +
			" - WWWForm Instance (WWWForm)\r\n" +
			" - fieldName (String)\r\n" +
			" - value (String)\r\n" +
			" - e (Encoding)\r\n" +
			"\r\n" +
			"Output parameters:\r\n" +
			" - fieldName (String)\r\n" +
			" - value (String)\r\n" +
			" - e (Encoding)\r\n" )]
	public class WWWFormAddFieldDo1 : LogicBlock
	{
			public Variable WWWFormIn;
		[Parameter(VariableType.Out,
					typeof (string),
					Name = "Error Message")]
			public Variable errorMessage;
			public Variable fieldNameIn;
			public Variable fieldNameOut;
			public Variable valueIn;
			public Variable valueOut;
			public Variable eIn;
			public Variable eOut;
			public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger()]
		public void In()
		{
			UnityEngine.WWWForm instance = WWWFormIn.Value as
				UnityEngine.WWWForm;
			if (instance == null)
			{
				errorMessage.Value	= "WWWForm Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// eIn must hold an Encoding or null; for example Encoding.UTF8 passes the cast, while
			// the string "utf-8" throws InvalidCastException.
			instance.AddField(
					(string)fieldNameIn.Value,
					(string)valueIn.Value,
					(System.Text.Encoding)eIn.Value);
			fieldNameOut.Value = fieldNameIn.Value;
			valueOut.Value = valueIn.Value;
			eOut.Value = eIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Integer AddField overload, where Unity stores the number in its string form.
	/// </summary>
	[VisualLogicBlockAttribute("AddField",
			"UnityEngine/WWWForm",
			ParentName = "WWWForm Do" )]
	[VisualLogicBlockDescriptionAttribute( "WWWForm.AddField()\r\n" +
			"\r\n" +
			"Input parameters:\r\n" +
			" - WWWForm Instance (WWWForm)\r\n" +
			" - fieldName (String)\r\n" +
			" - i (Int32)\r\n" +
			"\r\n" +
			"Output parameters:\r\n" +
			" - fieldName (String)\r\n" +
			" - i (Int32)\r\n" )]
	public class WWWFormAddFieldDo2 : LogicBlock
	{
			public Variable WWWFormIn;
		[Parameter(VariableType.Out,
					typeof (string),
					Name = "Error Message")]
			public Variable errorMessage;
			public Variable fieldNameIn;
			public Variable fieldNameOut;
			public Variable iIn;
			public Variable iOut;
			public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger()]
		public void In()
		{
			UnityEngine.WWWForm instance = WWWFormIn.Value as
				UnityEngine.WWWForm;
			if (instance == null)
			{
				errorMessage.Value	= "WWWForm Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unboxing needs an exact int: a boxed 42 works, a boxed 42L or 42.0f throws
			// InvalidCastException and a null iIn throws NullReferenceException, all before any
			// output is set.
			instance.AddField(
					(string)fieldNameIn.Value,
					(int)iIn.Value);
			fieldNameOut.Value = fieldNameIn.Value;
			iOut.Value = iIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// AddBinaryData with field name, file contents and file name.
	/// </summary>
	[VisualLogicBlockAttribute("AddBinaryData",
			"UnityEngine/WWWForm",
			ParentName = "WWWForm Do" )]
	[VisualLogicBlockDescriptionAttribute( "WWWForm.AddBinaryData()\r\n" +
			"\r\n" +
			"Input parameters:\r\n" +
			" - WWWForm Instance (WWWForm)\r\n" +
			" - fieldName (String)\r\n" +
			" - contents (Byte[])\r\n" +
			" - fileName (String)\r\n" +
			"\r\n" +
			"Output parameters:\r\n" +
			" - fieldName (String)\r\n" +
			" - contents (Byte[])\r\n" +
			" - fileName (String)\r\n" )]
	public class WWWFormAddBinaryDataDo : LogicBlock
	{
			public Variable WWWFormIn;
		[Parameter(VariableType.Out,
					typeof (string),
					Name = "Error Message")]
			public Variable errorMessage;
			public Variable fieldNameIn;
			public Variable fieldNameOut;
			public Variable contentsIn;
			public Variable contentsOut;
			public Variable fileNameIn;
			public Variable fileNameOut;
			public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger()]
		public void In()
		{
			UnityEngine.WWWForm instance = WWWFormIn.Value as
				UnityEngine.WWWForm;
			if (instance == null)
			{
				errorMessage.Value	= "WWWForm Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// contentsIn must be a byte[] or null; a string holding file text throws
			// InvalidCastException instead of being converted to bytes.
			instance.AddBinaryData(
					(string)fieldNameIn.Value,
					(byte[])contentsIn.Value,
					(string)fileNameIn.Value);
			fieldNameOut.Value = fieldNameIn.Value;
			contentsOut.Value = contentsIn.Value;
			fileNameOut.Value = fileNameIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Two-input AddBinaryData overload, which sends no file name from this block.
	/// </summary>
	[VisualLogicBlockAttribute("AddBinaryData",
			"UnityEngine/WWWForm",
			ParentName = "WWWForm Do" )]
	[VisualLogicBlockDescriptionAttribute( "WWWForm.AddBinaryData()\r\n" +
			"\r\n" +
			"Input parameters:\r\n" +
			" - WWWForm Instance (WWWForm)\r\n" +
			" - fieldName (String)\r\n" +
			" - contents (Byte[])\r\n" +
			"\r\n" +
			"Output parameters:\r\n" +
			" - fieldName (String)\r\n" +
			" - contents (Byte[])\r\n" )]
	public class WWWFormAddBinaryDataDo1 : LogicBlock
	{
			public Variable WWWFormIn;
		[Parameter(VariableType.Out,
					typeof (string),
					Name = "Error Message")]
			public Variable errorMessage;
			public Variable fieldNameIn;
			public Variable fieldNameOut;
			public Variable contentsIn;
			public Variable contentsOut;
			public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger()]
		public void In()
		{
			UnityEngine.WWWForm instance = WWWFormIn.Value as
				UnityEngine.WWWForm;
			if (instance == null)
			{
				errorMessage.Value	= "WWWForm Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Only fieldName and contents are passed, so Unity's own defaults stand in for file
			// name and MIME type.
			instance.AddBinaryData(
					(string)fieldNameIn.Value,
					(byte[])contentsIn.Value);
			fieldNameOut.Value = fieldNameIn.Value;
			contentsOut.Value = contentsIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Full AddBinaryData overload, adding an explicit MIME type for the file part.
	/// </summary>
	[VisualLogicBlockAttribute("AddBinaryData",
			"UnityEngine/WWWForm",
			ParentName = "WWWForm Do" )]
	[VisualLogicBlockDescriptionAttribute( "WWWForm.AddBinaryData()\r\n" +
			"\r\n" +
			"Input parameters:\r\n" +
			" - WWWForm Instance (WWWForm)\r\n" +
			" - fieldName (String)\r\n" +
			" - contents (Byte[])\r\n" +
			" - fileName (String)\r\n" +
			" - mimeType (String)\r\n" +
			"\r\n" +
			"Output parameters:\r\n" +
			" - fieldName (String)\r\n" +
			" - contents (Byte[])\r\n" +
			" - fileName (String)\r\n" +
			" - mimeType (String)\r\n" )]
	public class WWWFormAddBinaryDataDo2 : LogicBlock
	{
			public Variable WWWFormIn;
		[Parameter(VariableType.Out,
					typeof (string),
					Name = "Error Message")]
			public Variable errorMessage;
			public Variable fieldNameIn;
			public Variable fieldNameOut;
			public Variable contentsIn;
			public Variable contentsOut;
			public Variable fileNameIn;
			public Variable fileNameOut;
			public Variable mimeTypeIn;
			public Variable mimeTypeOut;
			public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger()]
		public void In()
		{
			UnityEngine.WWWForm instance = WWWFormIn.Value as
				UnityEngine.WWWForm;
			if (instance == null)
			{
				errorMessage.Value	= "WWWForm Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// All four arguments are cast before AddBinaryData runs, so any failed cast leaves the
			// form unchanged.
			instance.AddBinaryData(
					(string)fieldNameIn.Value,
					(byte[])contentsIn.Value,
					(string)fileNameIn.Value,
					(string)mimeTypeIn.Value);
			fieldNameOut.Value = fieldNameIn.Value;
			contentsOut.Value = contentsIn.Value;
			fileNameOut.Value = fileNameIn.Value;
			mimeTypeOut.Value = mimeTypeIn.Value;
			// result is the form with the binary part added, ready for a data block further down
			// the chain.
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
