/*
 * Tests FrogOverRiver with xUnit, checking the full jump log from GetFrogJumpOrder and the output
 * of FrogJump on boards built from slot arrays.
 */
using Xunit;

public class FrogOverRiverTests
{
    [Fact]
    public void GetFrogJumpOrder_PrintsTheFifteenJumpsThenSuccess()
    {
        string expected =
            "青蛙左3 向右跳到4\n青蛙右1 向左跳到3\n青蛙右2 向左跳到5\n青蛙左3 向右跳到6\n青蛙左2 向右跳到4\n" +
            "青蛙左1 向右跳到2\n青蛙右1 向左跳到1\n青蛙右2 向左跳到3\n青蛙右3 向左跳到5\n青蛙左3 向右跳到7\n" +
            "青蛙左2 向右跳到6\n青蛙左1 向右跳到4\n青蛙右2 向左跳到2\n青蛙右3 向左跳到3\n青蛙左1 向右跳到5\n成功";

        Assert.Equal(expected, new FrogOverRiver().GetFrogJumpOrder());
    }

    /// <summary>
    /// positions[i] is the slot of frog i; frog 3 is the empty slot.
    /// </summary>
    [Theory]
    [InlineData(new[] { 3, 5, 6, 4, 0, 1, 2 }, "青蛙左1 向右跳到5\n成功")]
    [InlineData(new[] { 0, 1, 2, 5, 3, 4, 6 }, "青蛙右3 向左跳到6\n")]
    public void FrogJump_FromABoard_FollowsTheRules(int[] positions, string expected)
    {
        // Frog 3 stands for the gap, so its slot is the empty position.
        int empty = positions[3];
        Frog[] frogs = new Frog[7];
        for (int i = 0; i < 7; i++)
        {
            // Entries 0 to 2 move right, entry 3 is neutral and entries 4 to 6 move left.
            Direction direction = i < 3 ? Direction.向右 : i == 3 ? Direction.中立 : Direction.向左;
            // A frog can move only when the gap is one or two slots ahead of it. In the second row
            // the gap is at 5, so only the frog at slot 6 can move.
            bool canJump = (direction == Direction.向右 && positions[i] < empty && positions[i] > empty - 3)
                || (direction == Direction.向左 && positions[i] > empty && positions[i] < empty + 3);
            frogs[i] = new Frog(i, direction, positions[i], canJump);
        }

        Assert.Equal(expected, new FrogOverRiver().FrogJump(frogs, empty));
    }
}
