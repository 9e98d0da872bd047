/*
 * Produces sample arrays for sawtooth, sine and square waveforms by passing the arguments through
 * to MathNet.Numerics Generate functions.
 */
using MathNet.Numerics;

namespace DomainLayer.Models.Algorithms
{
    public class ArbitraryWaveformGenerator
    {
        public static double[] SawToothShape(int length, double samplingRate, double frequency, double amplitude=1, double phase=0, int delay=0)
        {
            return Generate.Periodic(length, samplingRate, frequency, amplitude, phase, delay);
        }

        /// <summary>
        /// Every argument arrives as a string and goes through Convert, so non-numeric text throws
        /// FormatException. Decimal parsing follows the current culture.
        /// </summary>
        private static double[] SineShape(string length, string samplingRate, string frequency, string amplitude, string mean, string phase, string delay)
        {
            return Generate.Sinusoidal(System.Convert.ToInt32(length), System.Convert.ToDouble(samplingRate), System.Convert.ToDouble(frequency), System.Convert.ToDouble(amplitude),
                                                    System.Convert.ToDouble(mean), System.Convert.ToDouble(phase), System.Convert.ToInt32(delay));
        }

        /// <summary>
        /// The pattern starts high, so length 6, highDuration 2 and lowDuration 1 give high, high,
        /// low, high, high, low.
        /// </summary>
        public static double[] SquareShape(int length, int highDuration, int lowDuration, double lowValue, double highValue, int delay=0)
        {
            return Generate.Square(length, highDuration, lowDuration, lowValue, highValue, delay);
        }
    }
}
