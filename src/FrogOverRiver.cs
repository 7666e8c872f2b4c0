using System;
using System.Linq;

class FrogOverRiver
{
    #region 初始化
    private Frog[] InitializeFrogs()
    {
        Frog[] frogs = new Frog[7];

        frogs[0] = new Frog(0, Direction.向右, 0, false);
        frogs[1] = new Frog(1, Direction.向右, 1, true);
        frogs[2] = new Frog(2, Direction.向右, 2, true);
        frogs[3] = new Frog(3, Direction.中立, 3, false);
        frogs[4] = new Frog(4, Direction.向左, 4, true);
        frogs[5] = new Frog(5, Direction.向左, 5, true);
        frogs[6] = new Frog(6, Direction.向左, 6, false);

        return frogs;
    }

    #endregion

    /// <summary>
    /// 青蛙可跳前行时，更新数组的所有对象
    /// </summary>
    /// <param name="oldFrogs">原本数组的状态</param>
    /// <param name="frogID">即将跳的青蛙</param>
    /// <param name="oldEmptyPositon">跳前空位</param>
    /// <param name="newEmptyPositon">跳后空位</param>
    private Frog[] GetNextFrogs(Frog[] oldFrogs, int frogID, int oldEmptyPositon, int newEmptyPositon)
    {
        Frog[] frogs = new Frog[7];

        for (int i = 0; i < 7; i++)
        {
            //创建一个新的frog对象，因为修改过程中会影响原本数据的状态
            Frog fg = new Frog(oldFrogs[i]);

            //游戏规则：只能占据曾经的空位！
            if (i == 3) { fg.position = newEmptyPositon; }

            //游戏规则：谁跳了，自己的order/position就变成了旧Empty
            if (fg.frogID == frogID) { fg.position = oldEmptyPositon; }

            //重制所有青蛙的跳跃性（方便重新刷新）
            fg.canJump = false;
            //向右：如果在“空位”左边且距离小于3的，是可以跳的
            if (fg.direction == Direction.向右 && fg.position < newEmptyPositon && fg.position > (newEmptyPositon - 3)) { fg.canJump = true; }
            //向左：如果在“空位”右边且距离小于3的，是可以跳的
            if (fg.direction == Direction.向左 && fg.position > newEmptyPositon && fg.position < (newEmptyPositon + 3)) { fg.canJump = true; }

            frogs[i] = fg;

#if DEBUG
            System.Diagnostics.Debug.WriteLine("FrogQueue: {0}  {1}  {2}", fg.frogID, fg.position, fg.canJump);
#endif
        }

        return frogs;
    }

    #region 判断条件·重构

    /// <summary>
    /// 判断游戏是否已完成
    /// </summary>
    private bool IsComplete(Frog[] frogs)
    {
        #region Compare [0-2] to [4-6], 0 -> 6 within ForLoop

        for (int i = 0 ; i < 3 ; i++)
        {
            if (frogs[i].position <= 3) { return false; }
        }

        for (int i = 4; i < 7; i++)
        {
            if (frogs[i].position >= 3) { return false; }
        }

        #endregion

        return true;
    }

    private bool AnyoneCanJump(Frog[] frogs)
    {
        foreach (Frog fg in frogs)
        {
            if (fg.canJump) { return true; }
        }

        return false;
    }

    #endregion

    public string GetFrogJumpOrder()
    {
        Frog[] frogs = InitializeFrogs();

        return FrogJump(frogs, 3);
    }

    /// <summary>
    /// 游戏递归方法：寻找游戏解法，并返回文案
    /// </summary>
    /// <param name="emptyPosition">当前空位的位置</param>
    public string FrogJump(Frog[] frogs, int emptyPosition)
    {
        #region Algorithm , 形参具有部分意义每轮都发生变化

        #region Initialize

        //变量：把打印出来的解法变量
        string printString = "";

        #endregion

        #region 青蛙可以跳的时候，，，

        #region 如果最终调用这俩值成立呢？那么就直接跳出工作；返回给上一层书

        foreach (Frog fg in frogs)
        {
            if (fg.canJump)
            {
                string direction = (fg.direction == Direction.向右) ? "左" : "右";

                string ID = direction + (fg.frogID <= 3 ? (fg.frogID + 1).ToString() : (fg.frogID - 3).ToString());

                printString = string.Format("青蛙{0} {1}跳到{2}\n", ID, fg.direction, emptyPosition + 1);

                int lastPosition = fg.position;

                System.Diagnostics.Debug.Write(printString);
                System.Diagnostics.Debug.WriteLine("FrogJump:  {0}  {1}  {2}", fg.frogID, fg.position, emptyPosition);

                Frog[] temp = GetNextFrogs(frogs, fg.frogID, emptyPosition, lastPosition);

                if (AnyoneCanJump(temp))
                {
                    printString += FrogJump(temp, lastPosition);
                }
                else
                {
                    if (IsComplete(temp))
                    {
                        printString += "成功";
                        System.Diagnostics.Debug.WriteLine("成功");
                    }
                }
                if (printString.Contains("成功")) { System.Diagnostics.Debug.WriteLine("测试"); break; }
            }
            else { continue; }
        }

        #endregion

        #endregion

        #endregion

        return printString;
    }
}
