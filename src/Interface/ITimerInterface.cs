using System.Timers;

namespace CyvaRen.Interface
{
	/// <summary>
	/// Timer interface class.
	/// </summary>
	public interface ITimerInterface
	{
		/// <summary>
		/// Gets/sets whether the timer behavior is to occur once or 
		/// continuously with a specified interval.
		/// </summary>
		bool AutoReset { get; set; }

		/// <summary>
		/// Gets/sets the enable flag
		/// </summary>
		bool Enabled { get; set; }

		/// <summary>
		/// Gets/sets the timer interval.
		/// </summary>
		double Interval { get; set; }

		/// <summary>
		/// event for the timer when the time elapses.
		/// </summary>
		event ElapsedEventHandler Elapsed;

		/// <summary>
		/// start the timer
		/// </summary>
		void Start();

		/// <summary>
		/// stop the timer
		/// </summary>
		void Stop();
	};
}
