/*
 * Wraps LogType equality and the LocationService API as visual logic blocks. Each block's In reads
 * its input variables, calls into UnityEngine, writes results and echoed inputs to output
 * variables, and then fires a trigger. The LocationService blocks first test the Instance input
 * with an as cast; on null they set an error message, fire "Error" and touch nothing else. The
 * three Start blocks cover the two-, one- and zero-argument overloads. They, Stop and the
 * constructor all publish the instance, so one service object can be threaded through a graph.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Compare",			"UnityEngine/[Enumerations]/LogType", ParentName="LogType Do")]
	[VisualLogicBlockDescription("Compares the two LogType enumerations")]
	public class LogTypeCompareDo : LogicBlock
	{ 
		/// <summary>
		/// Both operands are read as LogType values by unboxing casts in In, which throw on a null
		/// input, and this block registers no Error trigger to report that.
		/// </summary>
		[Input("lhs")]
		public Variable lhs;
		
		[Input("rhs")]
		public Variable rhs;
		
		[Parameter(VariableType.Out, typeof(bool), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
            // Only TRUE and FALSE are registered; In uses the parameterless trigger call for the
            // equal case and names FALSE for the unequal one.
            RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			LogType LHSTmpValue =  (LogType) lhs.Value;
			LogType RHSTmpValue =  (LogType) rhs.Value;
			result.Value =  (LHSTmpValue == RHSTmpValue);
			
			// The branch reads result back from the variable it just wrote, so the trigger taken
			// matches the published value: Error against Error gives true, and Error against
			// Warning gives false.
			if((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}


	/// <summary>
	/// Reads isEnabledByUser from the supplied LocationService, or sets an error message and fires
	/// "Error" when the instance is missing or of another type.
	/// </summary>
	[VisualLogicBlockDescription("Return isEnabledByUser (Boolean) property of LocationService")]
	[VisualLogicBlock("isEnabledByUser", 	"UnityEngine/LocationService", ParentName="LocationService Get")]
	public class LocationServiceisEnabledByUserGet : LogicBlock
	{ 
		[Input("Instance")]
		public Variable LocationServiceIn;  	
		
		[Output("isEnabledByUser")]
		public Variable isenabledbyuserOut;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.LocationService instance = LocationServiceIn.Value as UnityEngine.LocationService;
			
			// The null test is folded into 1 or 0, so the two cases cover every outcome and no
			// default branch is needed; 0 is the missing-instance case.
			switch(instance != null ? (1):(0))
			{
				case 0:												// condition をチェックする
					errorMessage.Value 		= "LocationService is NULL";
					ActivateTrigger("Error");
				break;
				case 1:												// condition が true であれば
					isenabledbyuserOut.Value = instance.isEnabledByUser;
					ActivateTrigger();
				break;
			}
		}
		
	}
	
	/// <summary>
	/// Publishes the current LocationServiceStatus of the instance, using the same 1/0 switch as
	/// the block above.
	/// </summary>
	[VisualLogicBlockDescription("Return status (LocationServiceStatus) property of LocationService")]
	[VisualLogicBlock("status", 			"UnityEngine/LocationService", ParentName="LocationService Get")]
	public class LocationServicestatusGet : LogicBlock  	//※ LocationService Clrasss !!
	{ 
		[Input("Instance")]
		public Variable LocationServiceIn;  	
		
		[Output("status")]
		public Variable statusOut;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.LocationService instance = LocationServiceIn.Value as UnityEngine.LocationService;
			
			switch(instance != null ? (1):(0))
			{
				case 0:												// condition をチェックする
					errorMessage.Value 		= "LocationService is NULL";
					ActivateTrigger("Error");
				break;
				case 1:												// condition が true であれば
					statusOut.Value = instance.status;
					ActivateTrigger();
				break;
			}
		}
	}
	
	/// <summary>
	/// lastData is a LocationInfo struct, so the output receives a copy of the value taken at the
	/// moment In runs.
	/// </summary>
	[VisualLogicBlock("lastData", 			"UnityEngine/LocationService", ParentName="LocationService Get")]
	[VisualLogicBlockDescription("Return lastData (LocationInfo) property of LocationService")]
	public class LocationServicelastDataGet : LogicBlock  	//※ LocationService Clrasss !!
	{ 
		[Input("Instance")]
		public Variable LocationServiceIn;  	
		
		[Output("lastdata")]
		public Variable lastdataOut;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.LocationService instance = LocationServiceIn.Value as UnityEngine.LocationService;
			
			switch(instance != null ? (1):(0))
			{
				case 0:												// condition をチェックする
					errorMessage.Value 		= "LocationService is NULL";
					ActivateTrigger("Error");
				break;
				case 1:												// condition が true であれば
					lastdataOut.Value = instance.lastData;
					ActivateTrigger();
				break;
			}
		}
	}


	/// <summary>
	/// Calls the two-argument Start overload with accuracy and update distance in meters, then
	/// echoes both inputs and passes the instance on.
	/// </summary>
	[VisualLogicBlock("Start", 			"UnityEngine/LocationService", ParentName="LocationService Do")]
	[VisualLogicBlockDescription(@"LocationService.Start()

Input parameters:
 - LocationService Instance (LocationService)
 - desiredAccuracyInMeters (Single)
 - updateDistanceInMeters (Single)

Output parameters:
 - desiredAccuracyInMeters (Single)
 - updateDistanceInMeters (Single)
")]
	public class LocationServiceStartDo : LogicBlock
	{ 
		[Input("Instance")]
		public Variable LocationServiceIn; 
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		[Input("desiredAccuracyInMeters")]
		public Variable desiredAccuracyInMetersIn;			
		[Output("desiredAccuracyInMeters")]
		public Variable desiredAccuracyInMetersOut;
		
		[Input("updateDistanceInMeters")]
		public Variable updateDistanceInMetersIn; 
		[Output("updateDistanceInMeters")]
		public Variable updateDistanceInMetersOut;
		
		[Output("Instance")]
		public Variable result;

        
        public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.LocationService instance = LocationServiceIn.Value as UnityEngine.LocationService;
			
			if(instance == null)
			{
				errorMessage.Value 		= "LocationService Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The (float) casts unbox, so each input must hold a boxed float. A boxed int or
			// double, or a null, throws before any output is written or any trigger is fired.
			instance.Start( (float)desiredAccuracyInMetersIn.Value , (float)updateDistanceInMetersIn.Value );
			
			// The outputs hold whatever the inputs held, not values read back from the service.
			desiredAccuracyInMetersOut.Value =desiredAccuracyInMetersIn.Value; 
			updateDistanceInMetersOut.Value = updateDistanceInMetersIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Same as the block above, but calls the one-argument Start, so only the desired accuracy is
	/// passed to the service.
	/// </summary>
	[VisualLogicBlock("Start", 			"UnityEngine/LocationService", ParentName="LocationService Do")]
	[VisualLogicBlockDescription(@"LocationService.Start()

Input parameters:
 - LocationService Instance (LocationService)
 - desiredAccuracyInMeters (Single)

Output parameters:
 - desiredAccuracyInMeters (Single)
")]
	public class LocationServiceStartDo1 : LogicBlock  	//※ LocationService Clrasss !!
	{ 
		[Input("Instance")]
		public Variable LocationServiceIn; 
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		[Input("desiredAccuracyInMeters")]
		public Variable desiredAccuracyInMetersIn;			
		[Output("desiredAccuracyInMeters")]
		public Variable desiredAccuracyInMetersOut;
		
		[Output("Instance")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.LocationService instance = LocationServiceIn.Value as UnityEngine.LocationService;
			
			if(instance == null)
			{
				errorMessage.Value 		= "LocationService Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// This unboxing cast also needs a boxed float, and it throws before any output is set.
			instance.Start( (float)desiredAccuracyInMetersIn.Value );
			
			desiredAccuracyInMetersOut.Value =desiredAccuracyInMetersIn.Value; 
			result.Value = instance;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Calls Start with no arguments, so accuracy and distance are left to that overload; the only
	/// output besides the error message is the instance.
	/// </summary>
	[VisualLogicBlock("Start", 			"UnityEngine/LocationService", ParentName="LocationService Do")]
	[VisualLogicBlockDescription(@"LocationService.Start()

Input parameters:
 - LocationService Instance (LocationService)

")]
	public class LocationServiceStartDo2 : LogicBlock  	//※ LocationService Clrasss !!
	{ 
		[Input("Instance")]
		public Variable LocationServiceIn; 
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		[Output("Instance")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.LocationService instance = LocationServiceIn.Value as UnityEngine.LocationService;
			
			if(instance == null)
			{
				errorMessage.Value 		= "LocationService Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			instance.Start();
			
			result.Value = instance;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Stops the service and passes the same instance on, so a Start block and this block can share
	/// one object through their Instance ports.
	/// </summary>
	[VisualLogicBlock("Stop", 			"UnityEngine/LocationService", ParentName="LocationService Do")]
	[VisualLogicBlockDescription(@"LocationService.Stop()

Input parameters:
 - LocationService Instance (LocationService)

")]
	public class LocationServiceStopDo : LogicBlock
	{ 
		[Input("Instance")]
		public Variable LocationServiceIn; 
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		[Output("Instance")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.LocationService instance = LocationServiceIn.Value as UnityEngine.LocationService;
			
			if(instance == null)
			{
				errorMessage.Value 		= "LocationService Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			instance.Stop();
			
			result.Value = instance;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Creates a new LocationService and places it on the result output, reporting a failed
	/// creation through "Error" with a fixed message.
	/// </summary>
	[VisualLogicBlockDescription(@"LocationService Constructor

Output parameters:
 - result (Instance of LocationService)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/LocationService", ParentName="LocationService Create")]
	public class LocationServiceConstructor : LogicBlock
	{
		[Output("result")]
		public Variable result;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// ActivateTrigger sits inside the try, so an exception it throws is caught as well,
			// and then Error is fired too.
			try
			{	
				result.Value = new UnityEngine.LocationService();
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}

}
