/*
 * Holds a step counter and its maximum, which Crypto operations set and increment so the caller
 * can read progress.
 */
namespace Crypto
{
    class TimeVect
    {
        private int progress;
        private int max;

        public TimeVect(int p,int m)
        {
            progress = p;
            max = m;
        }

        public int getProgress()
        {
            return progress;            
        }
        public int getMax()
        {
            return max;
        }

        public void addProgress()
        {
            progress++;
        }
        public void nullProgress()
        {
            progress = 0;
        }
        public void setMax(int m)
        {
            // Negative maxima, such as maxKeyLength below minKeyLength, become 0.
            max = m < 0 ? 0 : m;
        }
    }
}
