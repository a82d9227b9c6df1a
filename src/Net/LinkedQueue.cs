/*
 * A lock-free FIFO queue built on a singly linked list, for use from several threads. `_head`
 * always points at a dummy node, and the first real item is `_head.next`. `push` links a new node
 * after the last node with a compare-and-swap (CAS) and then moves `_tail` to it. `pop` moves
 * `_head` to the next node, reads that node's item, and leaves the node as the new dummy. Both
 * methods check that the fields they read have not changed, and help a lagging `_tail` forward
 * before retrying.
 */
using System.Threading;

namespace Net
{
    /// <summary>
    /// 无锁单链表队列，可多线程使用
    /// </summary>
    public class LinkedQueue<T>
    {
        private node<T> _head = null;
        private node<T> _tail = null;
        public LinkedQueue()
        {
            // The starting dummy holds `default(T)` and is never returned, so the queue is empty
            // exactly when the dummy has no next node.
            _head = new node<T>(default(T), null);
            _tail = _head;
        }

        public bool IsEmpty { get { return _head.next == null; } }
        public void push(T item)
        {
            node<T> n = new node<T>(item, null);
            for(;;)
            {
                node<T> t = _tail;
                node<T> tn = t.next;
                if(t == _tail)
                {
                    // This CAS links `n` only if no other push has attached a node after `t` since
                    // `tn` was read; if another push got there first, the loop re-reads and
                    // retries.
                    if(tn == null && Interlocked.CompareExchange(ref t.next, n, tn) == tn)
                    {
                        // If this CAS fails, another thread has already moved `_tail`; the item is
                        // linked either way, so the push is complete.
                        Interlocked.CompareExchange(ref _tail, n, t);
                        break;
                    }
                    else if(tn != null)
                    {
                        // Another push has linked a node but not yet moved `_tail`, so this thread
                        // moves `_tail` forward for it before retrying.
                        Interlocked.CompareExchange(ref _tail, tn, t);
                    }
                }
                else
                {
                    // The tail has moved since it was read, so this CAS finds it no longer at t
                    // and changes nothing; the loop retries with the new tail.
                    Interlocked.CompareExchange(ref _tail, tn, t);
                }
            }
        }

        public bool pop(out T result)
        {
            for(;;)
            {
                node<T> h = _head;
                node<T> t = _tail;
                node<T> hn = h.next;
                if(h == _head)
                {
                    if(hn == null)
                    {
                        result = default(T);
                        return false;
                    }
                    // The head equals the tail while a next node exists, so `_tail` lags behind.
                    // It is advanced first so that `_head` never moves past `_tail`.
                    if(h == t)
                    {
                        Interlocked.CompareExchange(ref _tail, hn, t);
                        continue;
                    }
                    else
                    {
                        // The item is read from `hn` before the CAS; if the CAS succeeds, `hn`
                        // becomes the new dummy and keeps its item reference until a later pop
                        // moves past it.
                        result = hn.item;
                        if(Interlocked.CompareExchange(ref _head, hn, h) == h)
                            break;
                    }
                }
            }
            return true;
        }

        private class node<K>
        {
            internal K item;
            internal node<K> next;
            public node(K _item, node<K> _next)
            {
                item = _item;
                next = _next;
            }
        }
    }
}
