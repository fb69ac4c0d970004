/*
 * Builds the view model for a ring display from a DataRstp snapshot: one center block plus
 * separate left and right chains of StateBlocks. From makes the center from data.Center, then
 * walks data.Left and data.Right in turn. Each walk starts from the center's MAC and carries the
 * previous entry's MAC forward to set each block's Reverse flag. After each chain, one switch
 * marker block may be appended, found from the chain's last block or, if the chain is empty, from
 * the center's Partner1 (left) or Partner2 (right). Empty gives a placeholder with no center and
 * empty lists.
 */
using System.Collections.Generic;
using System.Linq;
using A2300SetupManager.Modbus.DaldadexRstp;

namespace A2300SetupManager.View.Ring
{
    public class DataBlock
    {
        // center, left, right 순서
        private StateBlock center;
        private List<StateBlock> left;
        private List<StateBlock> right;
        private bool hasRing;

        public StateBlock Center { get { return center; } set { center = value; } }
        public List<StateBlock> Left { get { return left; } set { left = value; } }
        public List<StateBlock> Right { get { return right; } set { right = value; } }
        public bool HasRing { get { return hasRing; } set { hasRing = value; } }

        /// <summary>
        /// Private, so instances come only from From or Empty; both lists start empty so callers
        /// can add or enumerate without null checks.
        /// </summary>
        private DataBlock()
        {
            Center = null;
            Left = new List<StateBlock>();
            Right = new List<StateBlock>();
            HasRing = false;
        }

        public static DataBlock From(DataRstp data)
        {
            // A null snapshot yields null, not an Empty() instance, so callers must handle both.
            if (data == null) return null;

            var result = new DataBlock();
            result.HasRing = data.HasRing;
            result.Center = new StateBlock()
            {
                RoleLeft = data.Center.Partner1.Role,
                RoleRight = data.Center.Partner2.Role,
                Text = GetIPAddressString(data.Center.IPAddress),
                TextSub = data.Center.UserArea ?? string.Empty,
                Model = data.Center.Model ?? string.Empty,
                State = data.Center
            };

            // previous always holds the MAC of the entry just before the current one in this
            // chain.
            var previous = result.Center.State.MacAddress; // 첫번째는 center의 mac 주소이며, 다음 block으로 넘어가며 지속적으로 바뀐다.
            foreach (var left in data.Left)
            {
                var state = left;
                // Example: the center MAC is M0 and the first left entry's Partner2 MAC is also
                // M0, so that block gets Reverse = true. If its Partner2 MAC differs, Reverse =
                // false.
                if (previous.SequenceEqual(state.Partner2.MacAddress)) // 다음 block의 파트너2와 현재 block의 mac가 같다면, reverse 되었다는 뜻
                {
                    // A <-- (IPx) --> B
                    result.Left.Add(MakeBlock(state, reverse: true));
                    // Both branches advance previous the same way, so only the Reverse flag
                    // differs between them.
                    previous = state.MacAddress;
                }
                else
                {
                    // A <-- (IPx) (IPx) --> B
                    result.Left.Add(MakeBlock(state, reverse: false));
                    previous = state.MacAddress;
                }
            }

            // Switch detection looks only at the end of the chain, never at blocks in the middle.
            var lastLeftBlock = result.Left.LastOrDefault();
            if (lastLeftBlock != null)
            {
                var switchBlock = MakeBlockSwitchIfExist(lastLeftBlock);
                if (switchBlock != null) result.Left.Add(switchBlock);
            }
            else
            {
                // With no left entries, the center's Partner1 port is the one tested for a switch.
                var switchBlock = MakeBlockSwitchIfExist(result.Center.State.Partner1);
                if (switchBlock != null) result.Left.Add(switchBlock);
            }

            // Reset so the right chain is compared from the center outward, independent of the
            // left walk.
            previous = result.Center.State.MacAddress; // 첫번째는 center의 mac 주소이며, 다음 block으로 넘어가며 지속적으로 바뀐다.
            foreach (var right in data.Right)
            {
                var state = right;
                if (previous.SequenceEqual(state.Partner2.MacAddress)) // 다음 block의 파트너2와 현재 block의 mac가 같다면, reverse 되었다는 뜻
                {
                    // A <-- (IPx) --> B
                    result.Right.Add(MakeBlock(state, reverse: true));
                    previous = state.MacAddress;
                }
                else
                {
                    // A <-- (IPx) (IPx) --> B
                    result.Right.Add(MakeBlock(state, reverse: false));
                    previous = state.MacAddress;
                }
            }

            var lastRightBlock = result.Right.LastOrDefault();
            if (lastRightBlock != null)
            {
                var switchBlock = MakeBlockSwitchIfExist(lastRightBlock);
                if (switchBlock != null) result.Right.Add(switchBlock);
            }
            else
            {
                // With no right entries, the center's Partner2 port is tested instead.
                var switchBlock = MakeBlockSwitchIfExist(result.Center.State.Partner2);
                if (switchBlock != null) result.Right.Add(switchBlock);
            }

            return result;
        }

        public static DataBlock Empty()
        {
            return new DataBlock();
        }

        private static StateBlock MakeBlock(StateRstp d, bool reverse)
        {
            var block = new StateBlock()
            {
                Reverse = reverse,
                RoleLeft = d.Partner1.Role,
                RoleRight = d.Partner2.Role,
                Text = GetIPAddressString(d.IPAddress),
                TextSub = d.UserArea ?? string.Empty,
                Model = d.Model ?? string.Empty,
                State = d
            };

            return block;
        }

        /// <summary>
        /// Returns a marker block if either partner of the last block has a role other than
        /// Disabled and an IP equal to four zero bytes; otherwise returns null.
        /// </summary>
        private static StateBlock MakeBlockSwitchIfExist(StateBlock last)
        {
            IEnumerable<byte> Ip0Partner1 = Enumerable.Repeat((byte)0, 4);

            if (last == null) return null;

            bool hasRightRoleSwitch = last.State.Partner1.Role != PortRole.Disabled;
            bool hasLeftRoleSwitch = last.State.Partner2.Role != PortRole.Disabled;

            bool hasRightSwitch = last.State.Partner1.IPAddress.SequenceEqual(Ip0Partner1);
            bool hasLeftSwitch = last.State.Partner2.IPAddress.SequenceEqual(Ip0Partner1);

            // Partner1 is checked first, so if both partners qualify, only Partner1's port is
            // used.
            if (hasRightRoleSwitch && hasRightSwitch)
            {
                // The marker sets only SwitchPort and IsSwitch; State is not set, so code reading
                // these blocks should check IsSwitch before using State.
                return new StateBlock() { SwitchPort = last.State.Partner1.Port, IsSwitch = true };
            }
            else if (hasLeftRoleSwitch && hasLeftSwitch)
            {
                return new StateBlock() { SwitchPort = last.State.Partner2.Port, IsSwitch = true };
            }
            return null;
        }

        /// <summary>
        /// Single-port version of the same test, used when a chain is empty and the center's own
        /// partner port is examined.
        /// </summary>
        private static StateBlock MakeBlockSwitchIfExist(StateRstpPort state)
        {
            IEnumerable<byte> Ip0Partner1 = Enumerable.Repeat((byte)0, 4);

            if (state == null) return null;
            bool hasRoleSwitch = state.Role != PortRole.Disabled;
            // SequenceEqual needs exactly four zero bytes; an address of any other length never
            // matches.
            bool hasSwitch = state.IPAddress.SequenceEqual(Ip0Partner1);
            if (hasRoleSwitch && hasSwitch)
            {
                return new StateBlock() { SwitchPort = state.Port, IsSwitch = true };
            }
            return null;
        }

        private static string GetIPAddressString(byte[] bytes)
        {
            if (bytes == null || bytes.Length <= 0) return string.Empty;

            return bytes.Select(f => f.ToString()).Aggregate((f, g) => f + "." + g);
        }
    }
}
