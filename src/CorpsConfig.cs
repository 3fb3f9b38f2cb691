//军团赛-基础配置
public class CorpsDailyInfo
{
    /// <summary>
    /// Plain public fields with no constructor or checks, so each uint starts at 0 until it is
    /// filled.
    /// </summary>
    public uint award_id;
    public uint one_win;
    public uint one_lose;
    public uint two_win;
    public uint two_lose;
    public uint thr_win;
    public uint thr_lose;
    public uint week_limit;
    public uint fashion_limits;
}

//军团赛-活动配置
public class CorpsActivityInfo
{
    public uint id;
    public uint wday;
    /// <summary>
    /// Both times stay as raw strings; nothing in this class parses or validates them.
    /// </summary>
    public string start_time;
    public string end_time;
    public uint awards_id;
    public uint one_win_nums;
    public uint one_lose_nums;
    public uint two_win_nums;
    public uint two_lose_nums;
    public uint thr_win_nums;
    public uint thr_lose_nums;
    public uint week_limits;
}

public class CorpsSignInfo
{
    /// <summary>
    /// An id and num pair reused by four fields of CorpsRankAwardsInfo; those fields are null until
    /// assigned.
    /// </summary>
    public uint id;
    public uint num;
}

//军团赛-军团活跃表
public class CorpsLevelInfo
{
    public uint level;
    public uint exp;
    /// <summary>
    /// Kept as a string while level and exp are uint.
    /// </summary>
    public string adds;
}

//军团赛-军团积分排名奖励
public class CorpsRankAwardsInfo
{
    public uint end_rank;
    public uint awards_id;
    public uint awards_num;
    public uint champion_awards_rank;
    public uint champion_awards_id;
    public uint champion_mail_id;
    /// <summary>
    /// Reference fields, so a row without these entries leaves them null rather than zero.
    /// </summary>
    public CorpsSignInfo champion_role;
    public CorpsSignInfo champion_skill;
    public CorpsSignInfo champion_corp;
    public CorpsSignInfo champion_card;
    public string champion_btn;
}

/// <summary> 军团赛-冠军赛赛季奖励 </summary>
public class CorpChampionSeasonAwardsInfo
{
    public uint end_rank;                                   //结束名次
    /// <summary>
    /// These names differ from CorpsRankAwardsInfo's awards_id and champion_mail_id, so code
    /// filling both classes must use each class's own field names.
    /// </summary>
    public uint awardpark_id;                               //奖励包id
    public uint mail_id;                                    //邮件id
    public string champion_btn;                             //点击文本
}
