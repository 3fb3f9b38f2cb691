/*
 * Queues server notice texts and plays them one at a time in the UIAnnouncement panel, then copies
 * each played text into the world chat list. AnnouncementHandler rewrites each notice, drops it
 * unless isShow is set, queues it and starts playback. AnmtMsgHander keeps the current text at the
 * head of the queue while it plays and removes it in the tween's finish callback, chaining to the
 * next one. isShow follows game-state changes through ShowOrNot, which also raises onStateChange.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using fogs.proto.msg;
using fogs.proto.config;
using System.Text.RegularExpressions;

//广播管理器
public class AnnouncementManager : Singleton<AnnouncementManager>
{
    //队列容量
    const int capacity = 50;
    public Action onAnnounce = null;        //广播事件回调
    public Action onStateChange = null;     //状态改变事件
    public bool isShow = false;             //是否显示

    //广播队列
    Queue<string> announcementQueue = new Queue<string>(capacity);

    /// <summary>
    /// Subscribes so isShow is recomputed on each game-state transition; until the first transition
    /// it stays false and incoming notices are dropped.
    /// </summary>
    public AnnouncementManager()
    {
        isShow = false;
        GameSystemSateManager.OnGameSystemSateChange += (GameSystemSateManager.GameSystemSate lastState,
                                        GameSystemSateManager.GameSystemSate curState) =>
            {
                ShowOrNot(curState);
            };
    }

    /// <summary>
    /// 将指定字符串加入广播队列
    /// </summary>
    /// <param name="content"></param>
    public int Enqueue(string content)
    {
        // A full queue silently drops the new item; the returned count then stays at 50.
        if (announcementQueue.Count < capacity)
        {
            announcementQueue.Enqueue(content);
        }
        return announcementQueue.Count;
    }

    /// <summary>
    /// 将指定字符串移出广播队列
    /// </summary>
    public string Dequeue()
    {
        if (announcementQueue.Count > 0)
        {
            return announcementQueue.Dequeue();
        }
        return null;
    }

    /// <summary>
    /// 取出队列首位
    /// </summary>
    public string Peek()
    {
        if (announcementQueue.Count > 0)
        {
            return announcementQueue.Peek();
        }
        return null;
    }

    /// <summary>
    /// 广播队列计数
    /// </summary>
    /// <returns></returns>
    public int GetCount()
    {
        return announcementQueue.Count;
    }

    /// <summary>
    /// 根据游戏状态决定是否显示广播
    /// </summary>
    /// <param name="mCurState"></param>
    void ShowOrNot(GameSystemSateManager.GameSystemSate mCurState)
    {
        // Only the home state shows announcements; any other state hides them and makes
        // AnnouncementHandler discard new notices.
        if (mCurState == GameSystemSateManager.GameSystemSate.GAME_STATE_HOME)
        {
            isShow = true;
        }
        else
        {
            isShow = false;
        }

        if (onStateChange != null)
        {
            onStateChange();
        }
    }

    /// <summary>
    /// 广播处理函数
    /// </summary>
    /// <param name="resp"></param>
    public void AnnouncementHandler(fogs.proto.msg.NoticeToClient resp)
    {

        // Braces mark an item id; each pair is matched on its own, and the text inside must parse
        // as an unsigned integer or uint.Parse throws.
        if (Regex.IsMatch(resp.content, "{.*}"))
        {
            string Scontext = resp.content;
            // Lazy {.*?} matches each brace pair separately, e.g. "Won {1001} and {1002}" yields
            // "{1001}" and "{1002}"; each is replaced by that item's configured name, or removed
            // when no config exists.
            Regex regex = new Regex(@"(?<replaceStr>{.*?})");

            foreach (var mg in regex.Matches(resp.content))
            {
                string matchValue = mg.ToString();
                string replaceStr = matchValue.Substring(1, matchValue.Length - 2);
                string str = string.Empty;
                GoodsAttrConfig cfg = GameSystem.Instance.GoodsConfigData.GetgoodsAttrConfig(uint.Parse(replaceStr));
                if (cfg != null)
                {
                    str = cfg.name;
                }
                // Replace swaps every occurrence of the matched text, so a repeated id is fully
                // handled on its first match and later matches find nothing left to change.
                Scontext = Scontext.Replace(matchValue, str);
            }

            resp.content = Scontext;
        }

        // A leading "#" is stripped.
        if (resp.content.StartsWith("#"))
        {
            resp.content = resp.content.Substring(1, resp.content.Length - 1);
        }

        // The rewrite above has already changed resp.content even when the notice is discarded
        // here.
        if (!isShow)
        {
            return;
        }

        //将广播内容放入队列
        Enqueue(resp.content);

        if (announcementQueue.Count > 0)
        {
            // AnmtMsgHander returns early while a tween is running, so calling it on every notice
            // only starts playback when the panel is idle.
            AnmtMsgHander();
        }
    }

    /// <summary>
    /// 将广播消息显示到广播文本框行程动画
    /// </summary>
    void AnmtMsgHander()
    {
        //定义广播文本组件对象及其显示控制
        Transform transUIRootBase = UIManager.Instance.m_uiRootBasePanel.transform;
        // The UIAnnouncement child must exist under the base UI root; Find returns null otherwise.
        Transform transUIAnnouncement = transUIRootBase.Find("UIAnnouncement");
        UIAnnoucement mUiAmt = transUIAnnouncement.GetComponent<UIAnnoucement>();

        if (GetCount() <= 0)
        {
            if (transUIAnnouncement.gameObject.activeSelf)
            {
                transUIAnnouncement.gameObject.SetActive(false);
            }
            return;
        }

        // A running tween owns the queue head; the new item waits and is reached later through the
        // finish-callback chain.
        if (mUiAmt.isRunning)
        {
            return;
        }

        // Peek rather than Dequeue: the item stays queued while it plays, so GetCount still
        // includes it and it is removed only when its tween finishes.
        string content = Peek();

        //判断是否有广播内容
        if (!string.IsNullOrEmpty(content))
        {
            if (!transUIAnnouncement.gameObject.activeSelf)
            {
                transUIAnnouncement.gameObject.SetActive(true);
            }
            mUiAmt.PlayTween(content);
            // Assigned after PlayTween; it dequeues the finished text, clears itself before
            // starting the next one, and adds the finished text to chat after any follow-up has
            // begun.
            mUiAmt.onFinish = () =>
            {
                Dequeue();

                if (GetCount() > 0)
                {
                    mUiAmt.onFinish = null;
                    AnmtMsgHander();
                }
                AddAnmtToChat(content);
            };

        }
        else
        {
            Debug.LogWarningFormat("content is null or empty!!");
            // Empty entries are dropped and the next one is tried at once; the recursion ends when
            // the queue is empty and the panel is hidden.
            Dequeue();
            AnmtMsgHander();
        }
    }

    public void AddAnmtToChat(string content)
    {
        ChatBroadcast chatBroadcast = new ChatBroadcast();
        ChatContent chatContent = new ChatContent();
        chatContent.content = content;
        chatBroadcast.info = chatContent;
        chatBroadcast.type = (uint)ChatType.CHAT_BROADCAST;
        Singleton<MainPlayer>.Instance.WorldChatList.Add(chatBroadcast);
        // Keeps WorldChatList at 100 entries by removing the oldest after adding, e.g. the 101st
        // broadcast evicts index 0.
        if (Singleton<MainPlayer>.Instance.WorldChatList.Count > 100)
            Singleton<MainPlayer>.Instance.WorldChatList.Remove(Singleton<MainPlayer>.Instance.WorldChatList[0]);
        if (Singleton<MainPlayer>.Instance.onNewChatMessage != null)
            Singleton<MainPlayer>.Instance.onNewChatMessage();
    }
}
