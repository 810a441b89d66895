/*
 * Holds the full festival list as a process-wide singleton and exposes, for each festival kind, a
 * context built only from festivals that are open at the moment. SetData replaces the list and
 * forces a rebuild. Every context getter calls Update first, which rebuilds all open-festival
 * contexts once a minute boundary has passed and the closed-festival context once an hour boundary
 * has passed. Contexts are replaced with new objects, never mutated in place, so a reference a
 * caller keeps reflects the moment it was fetched.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameCommon.Data
{
    public class FestivalManager
    {
        /// <summary>
        /// The only instance; because the constructor is private, all access goes through this
        /// field.
        /// </summary>
        public static readonly FestivalManager Instance = new FestivalManager();

        /// <summary>
        /// The full loaded list, open or not; it is replaced only by SetData and filtered by
        /// Update.
        /// </summary>
        private List<Festival> _festivals = new List<Festival>();

        /// <summary>
        /// 활성화된 이벤트 목록
        /// </summary>
        private Festival[] _currentFestivals = new Festival[0];
        /// <summary>
        /// The next minute boundary after the last rebuild; MinValue makes the first Update rebuild
        /// even without force.
        /// </summary>
        private DateTime _expireTime = DateTime.MinValue;

        /// <summary>
        /// Starts as an empty context so getters return a usable object before SetData runs; the
        /// same holds for each context field below.
        /// </summary>
        private FestivalRubyGachaContext _rubyGachaContext = new FestivalRubyGachaContext();
        public FestivalRubyGachaContext RubyGachaContext
        {
            get
            {
                // Refreshing inside the getter keeps returned contexts current without a timer;
                // every other getter follows the same pattern.
                this.Update();
                return this._rubyGachaContext;
            }
        }

        private FestivalFameGachaContext _fameGachaContext = new FestivalFameGachaContext();
        public FestivalFameGachaContext FameGachaContext
        {
            get
            {
                this.Update();
                return this._fameGachaContext;
            }
        }

        private FestivalShopProductContext _shopProductContext = new FestivalShopProductContext();
        public FestivalShopProductContext ShopProductContext
        {
            get
            {
                this.Update();
                return this._shopProductContext;
            }
        }

        private FestivalJackpotBoxContext _jackpotBoxContext = new FestivalJackpotBoxContext();
        public FestivalJackpotBoxContext JackpotBoxContext
        {
            get
            {
                this.Update();
                return this._jackpotBoxContext;
            }
        }

        private FestivalRegionOpenContext _regionOpenContext = new FestivalRegionOpenContext();
        public FestivalRegionOpenContext RegionOpenContext
        {
            get
            {
                Update();
                return _regionOpenContext;
            }
        }

        private FestivalEventRegionOpenContext _eventRegionOpenContext = new FestivalEventRegionOpenContext();
        public FestivalEventRegionOpenContext EventRegionOpenContext
        {
            get
            {
                Update();
                return _eventRegionOpenContext;
            }
        }

        private FestivalRegionRewardContext _regionRewardContext = new FestivalRegionRewardContext();
        public FestivalRegionRewardContext RegionRewardContext
        {
            get
            {
                Update();
                return _regionRewardContext;
            }
        }

        private FestivalStageRewardContext _stageRewardContext = new FestivalStageRewardContext();
        public FestivalStageRewardContext StageRewardContext
        {
            get
            {
                Update();
                return _stageRewardContext;
            }
        }

        private FestivalVisitContext _visitContext = new FestivalVisitContext();
        public FestivalVisitContext VisitContext
        {
            get
            {
                Update();
                return _visitContext;
            }
        }

        private FestivalCustomVisitContext _customVisitContext = new FestivalCustomVisitContext();
        public FestivalCustomVisitContext CustomVisitContext
        {
            get
            {
                Update();
                return _customVisitContext;
            }
        }

        private FestivalInviteFriendsContext _inviteFriendsContext = new FestivalInviteFriendsContext();
        public FestivalInviteFriendsContext InviteFriendsContext
        {
            get
            {
                Update();
                return _inviteFriendsContext;
            }
        }

        private FestivalNoticeContext _noticeContext = new FestivalNoticeContext();
        public FestivalNoticeContext NoticeContext
        {
            get
            {
                Update();
                return _noticeContext;
            }
        }

        private FestivalTeamElementContext _teamElementContext = new FestivalTeamElementContext();
        public FestivalTeamElementContext FestivalTeamElement
        {
            get
            {
                Update();
                return _teamElementContext;
            }
        }

        private FestivalUserSupportContext _userSupportContext = new FestivalUserSupportContext();
        public FestivalUserSupportContext UserSupport
        {
            get
            {
                Update();
                return _userSupportContext;
            }
        }

        /// <summary>
        /// 종료된 이벤트 목록 (이벤트 유저 목록 갱신용 )
        /// </summary>
        private Festival[] _closedFestivals = new Festival[0];
        /// <summary>
        /// 1시간에 한번씩 갱신
        /// </summary>
        private DateTime _closedFestivalsExpireTime = DateTime.MinValue;
        /// <summary>
        /// Built from festivals that have already ended, not open ones, reusing the
        /// event-region-open context type; it is refreshed only on the hourly schedule.
        /// </summary>
        private FestivalEventRegionOpenContext _eventRegionClosedContext = new FestivalEventRegionOpenContext();
        public FestivalEventRegionOpenContext EventRegionClosedContext
        {
            get
            {
                Update();
                return _eventRegionClosedContext;
            }
        }

        private FestivalShopNoticeContext _shopNoticeContext = new FestivalShopNoticeContext();
        public FestivalShopNoticeContext ShopNoticeContext
        {
            get
            {
                Update();
                return _shopNoticeContext;
            }
        }

        private FestivalAppQuitPopupContext _appQuitPopupContext = new FestivalAppQuitPopupContext();
        public FestivalAppQuitPopupContext AppQuitPopupContext
        {
            get
            {
                Update();
                return _appQuitPopupContext;
            }
        }

        private FestivalIncreaseRegionPlayCountContext _increaseRegionPlayCountContext = new FestivalIncreaseRegionPlayCountContext();
        public FestivalIncreaseRegionPlayCountContext IncreaseRegionPlayCountContext
        {
            get
            {
                Update();
                return _increaseRegionPlayCountContext;
            }
        }

        private FestivalTimeVisitContext _timeVisitContext = new FestivalTimeVisitContext();

        public FestivalTimeVisitContext FestivalTimeVisitContext
        {
            get
            {
                Update();
                return _timeVisitContext;
            }
        }

        /// <summary>
        /// Private so that no second manager with its own festival list can be created.
        /// </summary>
        private FestivalManager()
        {
        }

        /// <summary>
        /// 이벤트 적용
        /// </summary>
        /// <param name="json">이벤트 목록</param>
        public void SetData(JArray json)
        {
            _festivals = Festival.LoadList(json);

            // Forcing the update rebuilds the open and closed contexts at once; without it,
            // contexts built from the old list would be served until the next minute or hour
            // boundary.
            this.Update(true);
        }

        private void Update(bool force = false)
        {
            // One timestamp drives both expiry checks and both filters, so every context in a
            // rebuild agrees on the same instant.
            var now = Core.Utility.Clock.ServiceNow;

            //1분에 한번씩 갱신
            if (force || now > _expireTime)
            {
                // Truncates to the start of the minute, e.g. 10:23:45 becomes 10:23:00, then adds
                // one minute so the next rebuild happens once the clock passes 10:24:00.
                var current = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
                current += TimeSpan.FromMinutes(1);
                _expireTime = current;

                // Keeps the festivals whose IsOpen reports true for now; each context below
                // receives, through OfType, only the subset of its own festival type.
                _currentFestivals = _festivals.Where(x => x.IsOpen(now)).ToArray();
                // Each context is recreated rather than updated, so festivals that closed since
                // the last rebuild drop out.
                _rubyGachaContext = new FestivalRubyGachaContext(_currentFestivals.OfType<FestivalRubyGacha>());
                _fameGachaContext = new FestivalFameGachaContext(_currentFestivals.OfType<FestivalFameGacha>());
                _shopProductContext = new FestivalShopProductContext(_currentFestivals.OfType<FestivalShopProduct>());
                _jackpotBoxContext = new FestivalJackpotBoxContext(_currentFestivals.OfType<FestivalJackpotBox>());
                _regionOpenContext = new FestivalRegionOpenContext(_currentFestivals.OfType<FestivalRegionOpen>());
                _eventRegionOpenContext = new FestivalEventRegionOpenContext(_currentFestivals.OfType<FestivalEventRegionOpen>());
                _regionRewardContext = new FestivalRegionRewardContext(_currentFestivals.OfType<FestivalRegionReward>());
                _stageRewardContext = new FestivalStageRewardContext(_currentFestivals.OfType<FestivalStageReward>());
                _visitContext = new FestivalVisitContext(_currentFestivals.OfType<FestivalVisit>());
                _customVisitContext = new FestivalCustomVisitContext(_currentFestivals.OfType<FestivalCustomVisit>());
                _timeVisitContext = new FestivalTimeVisitContext(_currentFestivals.OfType<FestivalTimeVisit>());
                _inviteFriendsContext = new FestivalInviteFriendsContext(_currentFestivals.OfType<FestivalInviteFriends>());
                _noticeContext = new FestivalNoticeContext(_currentFestivals.OfType<FestivalNotice>());
                _teamElementContext = new FestivalTeamElementContext(_currentFestivals.OfType<FestivalTeamElement>());
                _userSupportContext = new FestivalUserSupportContext(_currentFestivals.OfType<FestivalUserSupport>());
                _shopNoticeContext = new FestivalShopNoticeContext(_currentFestivals.OfType<FestivalShopNotice>());
                _appQuitPopupContext = new FestivalAppQuitPopupContext(_currentFestivals.OfType<FestivalAppQuitPopup>());
                _increaseRegionPlayCountContext = new FestivalIncreaseRegionPlayCountContext(_currentFestivals.OfType<FestivalIncreaseRegionPlayCount>());
            }

            //1시간에 한번씩 갱신
            if (force || now > _closedFestivalsExpireTime)
            {
                // Hour boundary: 10:23:45 truncates to 10:00:00, and the next refresh waits until
                // the clock passes 11:00:00.
                var current = new DateTime(now.Year, now.Month, now.Day, now.Hour, 0, 0);
                current += TimeSpan.FromHours(1);
                _closedFestivalsExpireTime = current;
                // The comparison is strict, so a festival whose EndTime equals now does not count
                // as closed yet.
                _closedFestivals = _festivals.Where(x => x.EndTime < now).ToArray();

                // Only event-region festivals from the closed list feed a context; other closed
                // kinds are held in _closedFestivals but not indexed.
                _eventRegionClosedContext = new FestivalEventRegionOpenContext(_closedFestivals.OfType<FestivalEventRegionOpen>());
            }
        }
    }
}
