/*
 * Keeps pending Camera.QueryMode values first in, first out in a fixed 32-slot array, where
 * numItems counts the live slots. Entries join at the end and leave from slot 0, and an empty
 * queue reports Q_NONE instead of failing.
 */
namespace FCB_AtoC
{
    class QueryQueue
    {
        private const int maxItems = 32;
        private Camera.QueryMode[] queries;
        private int numItems;
        public QueryQueue()
        {
            queries = new Camera.QueryMode[maxItems];
            numItems = 0;
        }

        ~QueryQueue()
        {
        }

        /*
         *queueに保管
         */
        public int add(Camera.QueryMode s)
        {
            // A full queue rejects the item with -1 and leaves its contents unchanged, while 0
            // means the item was stored.
            if (maxItems <= numItems)
            {
                return -1;
            }
            queries[numItems++] = s;
            return 0;
        }

        /*
         *queueから先頭を消滅
         */
        public void consume()
        {
            if (0 < numItems)
            {
                numItems--;
                for (int i = 0; i < numItems; ++i)
                {
                    queries[i] = queries[i + 1];
                }
            }
        }

        /*
         *queueから先頭を取得
         */
        public Camera.QueryMode top()
        {
            if (numItems <= 0)
            {
                return Camera.QueryMode.Q_NONE;
            }
            return queries[0];
        }
        public void clear()
        {
            numItems = 0;
        }
    }
}
