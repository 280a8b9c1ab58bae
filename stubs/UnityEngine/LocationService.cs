// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    /// <summary>The location service. There is no location device here: starting it fails.</summary>
    public sealed class LocationService
    {
        public bool isEnabledByUser
        {
            get { return false; }
        }

        public LocationServiceStatus status { get; private set; }

        public LocationInfo lastData
        {
            get { return new LocationInfo(); }
        }

        public void Start(float desiredAccuracyInMeters, float updateDistanceInMeters)
        {
            status = LocationServiceStatus.Failed;
        }

        public void Start(float desiredAccuracyInMeters)
        {
            Start(desiredAccuracyInMeters, 10f);
        }

        public void Start()
        {
            Start(10f, 10f);
        }

        public void Stop()
        {
            status = LocationServiceStatus.Stopped;
        }
    }
}
