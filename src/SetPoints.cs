/*
 * Records the points of one volleyball set in the order they were won, and keeps running scores
 * and rotation counts next to the list. Add is the scoring path: it credits the winner and rotates
 * that team's lineup in the match's current set when it wins back the serve. It also updates the
 * scoring player's per-set statistics, logs the play and raises ScoreChanged. Undo walks the same
 * steps backwards for the last point. The other list members only edit the list, so after Insert,
 * RemoveAt, Remove, Clear or an indexer write, the counters no longer match the stored points.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace BRIRETO
{
    public class SetPoints : IList<SetPoint>
    {
        /// <summary>
        /// Points in the order they were won; the Team of the last entry is also the team that
        /// serves next.
        /// </summary>
        private List<SetPoint> points = new List<SetPoint>();
        /// <summary>
        /// Score and rotation counters change only in Add and Undo, so they match the points list
        /// only while it is edited through those two.
        /// </summary>
        private int homeTeamPoints;
        private int awayTeamPoints;
        private int homeTeamRots;
        private int awayTeamRots;
        /// <summary>
        /// Serving team for the first point, used as the previous server whenever the list is
        /// empty.
        /// </summary>
        private TeamEnum firstServe;

        /// <summary>
        /// The sender is a SetPoints object.
        /// The EventArgs is a ScoreChangedEventArgs that contains the 
        /// serving team of the next point, the score details and the number of points in the set.
        /// </summary>
        public EventHandler<ScoreChangedEventArgs> ScoreChanged;

        /// <summary>
        /// The set starts with no points, zero scores and zero rotations; starts_serving decides
        /// who serves first and whether the first point causes a rotation.
        /// </summary>
        public SetPoints(TeamEnum starts_serving)
        {
            firstServe = starts_serving;
        }

        /// <summary>
        /// Points of the home team in this set.
        /// </summary>
        public int HomeTeamScore
        {
            get { return homeTeamPoints; }
        }
        /// <summary>
        /// Points of the away team in this set.
        /// </summary>
        public int AwayTeamScore
        {
            get { return awayTeamPoints; }
        }
        /// <summary>
        /// Number of rotations of the home team in this set.
        /// </summary>
        public int HomeTeamRotations
        {
            get { return homeTeamRots; }
        }
        /// <summary>
        /// Number of rotations of the away team in this set.
        /// </summary>
        public int AwayTeamRotations
        {
            get { return awayTeamRots; }
        }
        /// <summary>
        /// Team that served the first point of the set.
        /// </summary>
        public TeamEnum FirstServe
        {
            get { return firstServe; }
        }

        /// <summary>
        /// <p>Team that has serve for the next point of the set.</p>
        /// <p>The first serving team when the set has no points.</p>
        /// </summary>
        public TeamEnum? HasServe
        {
            get
            {
                // With no points the opening server serves; after that the last winner holds the
                // serve, e.g. home served and away won, so away serves next.
                if (points.Count == 0)
                    return FirstServe;
                return points[points.Count - 1].Team;
            }
        }

        #region IList<SetPoint> Members

        public int IndexOf(SetPoint point)
        {
            return points.IndexOf(point);
        }

        public void Insert(int index, SetPoint item)
        {
            // An index equal to Count is refused, so Insert cannot append and an empty set rejects
            // every insert; scores, rotations and statistics are not touched.
            if (index < 0 || index >= points.Count)
                throw new ArgumentOutOfRangeException("index", "Index out of range");
            points.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            // Removes only the list entry; the score, rotation count and player statistics that
            // Add credited stay as they were, unlike with Undo.
            if (index < 0 || index >= points.Count)
                throw new ArgumentOutOfRangeException("index", "Index must be between 0 and Count-1");

            points.RemoveAt(index);
        }

        public SetPoint this[int index]
        {
            get
            {
                if (index < 0 || index >= points.Count)
                    throw new ArgumentOutOfRangeException("index", "Index out of range");
                return points[index];
            }
            set
            {
                // Replacing a point changes what HasServe reports but leaves the scores and
                // rotations that were computed from the old point.
                if (index < 0 || index >= points.Count)
                    throw new ArgumentOutOfRangeException("index", "Index out of range");
                points[index] = value;
            }
        }

        #endregion

        #region ICollection<SetPoint> Members

        public void Add(SetPoint item)
        {
            SetPoint prev;
            VolleyMatch match;

            // A point with no winning team is ignored: nothing is counted, stored or announced.
            if (item.Team == null)
                return;

            // Lineups and statistics come from the match's current set through the VolleyMatch
            // singleton, not from this object.
            match = VolleyMatch.Instance;

            if (item.Team == TeamEnum.TEAM_HOME)
            {
                homeTeamPoints++;
                // Winning the set's first point rotates the team only if it did not serve first;
                // e.g. FirstServe is away and home wins, so home rotates and homeTeamRots becomes
                // 1.
                if (points.Count == 0)
                {
                    if (item.Team != FirstServe)
                    {
                        match.Sets.CurrentSet.Lineups.HomeTeam.Rotate();
                        homeTeamRots++;
                    }
                }
                else
                {
                    // Later points compare with the previous winner, who served this point, so a
                    // second home point in a row keeps the serve and does not rotate.
                    prev = points[points.Count - 1];
                    if (item.Team != prev.Team)
                    {
                        match.Sets.CurrentSet.Lineups.HomeTeam.Rotate();
                        homeTeamRots++;
                    }
                }
                if (item.Player != null)
                {

                    // Statistics are kept per set, keyed by the current set's Number; the entry is
                    // created on the player's first scoring point in that set.
                    if (!item.Player.Stats.ContainsKey(match.Sets.CurrentSet.Number))
                        item.Player.Stats[match.Sets.CurrentSet.Number] = new PlayerStatistics();

                    // The point type picks which counter is raised and which verb is logged; a
                    // type outside the three cases raises and logs nothing.
                    switch (item.Type)
                    {
                        case PointType.POINT_ATTACK:
                            Log.Instance.AddMessage(String.Format("{2}'s {0} ({1}) attacked and scored", item.Player.Name, item.Player.Shirt, match.HomeTeam.Name));
                            item.Player.Stats[match.Sets.CurrentSet.Number].AddAttackPoint();
                            break;
                        case PointType.POINT_DEFENSE:
                            Log.Instance.AddMessage(String.Format("{2}'s {0} ({1}) blocked and scored", item.Player.Name, item.Player.Shirt, match.HomeTeam.Name));
                            item.Player.Stats[match.Sets.CurrentSet.Number].AddDefensePoint();
                            break;
                        case PointType.POINT_SERVE:
                            Log.Instance.AddMessage(String.Format("{2}'s {0} ({1}) served and scored", item.Player.Name, item.Player.Shirt, match.HomeTeam.Name));
                            item.Player.Stats[match.Sets.CurrentSet.Number].AddServePoint();
                            break;
                    }
                }
                else
                {
                    // A point with no player is logged as an opponent error and changes no
                    // statistics.
                    Log.Instance.AddMessage(String.Format("{0} scored due to opponent mistake", match.HomeTeam.Name));
                }
            }
            else if (item.Team == TeamEnum.TEAM_AWAY)
            {
                // Mirrors the home branch with the away lineup, counters and team name.
                awayTeamPoints++;
                if (points.Count == 0)
                {
                    if (item.Team != FirstServe)
                    {
                        match.Sets.CurrentSet.Lineups.AwayTeam.Rotate();
                        awayTeamRots++;
                    }
                }
                else
                {
                    prev = points[points.Count - 1];
                    if (item.Team != prev.Team)
                    {
                        match.Sets.CurrentSet.Lineups.AwayTeam.Rotate();
                        awayTeamRots++;
                    }
                }
                if (item.Player != null)
                {

                    if (!item.Player.Stats.ContainsKey(match.Sets.CurrentSet.Number))
                        item.Player.Stats[match.Sets.CurrentSet.Number] = new PlayerStatistics();

                    switch (item.Type)
                    {
                        case PointType.POINT_ATTACK:
                            Log.Instance.AddMessage(String.Format("{2}'s {0} ({1}) attacked and scored", item.Player.Name, item.Player.Shirt, match.AwayTeam.Name));
                            item.Player.Stats[match.Sets.CurrentSet.Number].AddAttackPoint();
                            break;
                        case PointType.POINT_DEFENSE:
                            Log.Instance.AddMessage(String.Format("{2}'s {0} ({1}) blocked the attacker", item.Player.Name, item.Player.Shirt, match.AwayTeam.Name));
                            item.Player.Stats[match.Sets.CurrentSet.Number].AddDefensePoint();
                            break;
                        case PointType.POINT_SERVE:
                            Log.Instance.AddMessage(String.Format("{2}'s {0} ({1}) served and scored", item.Player.Name, item.Player.Shirt, match.AwayTeam.Name));
                            item.Player.Stats[match.Sets.CurrentSet.Number].AddServePoint();
                            break;
                    }
                }
                else
                {
                    Log.Instance.AddMessage(String.Format("{0} scored due to opponent mistake", match.AwayTeam.Name));
                }
            }


            // The point is stored only after the rotation check, which reads the previous last
            // entry; listeners then get its winner as next server, the score text and the new
            // count.
            points.Add(item);
            OnScoreChanged(new ScoreChangedEventArgs(item.Team, this.ToString(), points.Count));
        }

        public void Clear()
        {
            // Only the list is emptied; scores and rotation counts keep their values, while
            // HasServe falls back to FirstServe.
            points.Clear();
        }

        public bool Contains(SetPoint item)
        {
            return points.Contains(item);
        }

        public void CopyTo(SetPoint[] array, int arrayIndex)
        {
            try
            {
                // Any exception from List.CopyTo, such as a null array or too little room, is
                // rethrown unchanged.
                points.CopyTo(array, arrayIndex);
            }
            catch (Exception)
            {
                throw;
            }
        }

        
        public bool Remove(SetPoint item)
        {
                // Removes the first equal entry without reversing its score, rotation or
                // statistics; Undo is the path that does that.
                return points.Remove(item);
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        #endregion

        #region IEnumerable<SetPoint> Members

        public IEnumerator<SetPoint> GetEnumerator()
        {
            // Yields from the live list, so changing it during a foreach makes List's enumerator
            // throw.
            foreach (SetPoint s in points)
                yield return s;
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
       
        /*########### METHODS ##############*/

        protected virtual void OnScoreChanged(ScoreChangedEventArgs e)
        {
            if (ScoreChanged != null)
                ScoreChanged(this, e);
        }

        /// <summary>
        /// Counts stored points, which can differ from HomeTeamScore plus AwayTeamScore after edits
        /// outside Add and Undo.
        /// </summary>
        public int Count
        {
            get { return points.Count; }
        }

        /// <summary>
        /// Reverses the last point's score, rotation and player stat and tells listeners who serves
        /// next. Returns false when the set has no points.
        /// </summary>
        public bool Undo()
        {
            if (this.Count>0)
            {
                VolleyMatch match = VolleyMatch.Instance;
            SetPoint last = points[points.Count - 1];
            // As in Add, the point rotated its winner's lineup if that team did not serve it; five
            // more rotations of the six positions turn the lineup back.
            TeamEnum? served = points.Count > 1 ? points[points.Count - 2].Team : FirstServe;
            if (last.Team == TeamEnum.TEAM_HOME)
            {
                homeTeamPoints--;
                if (last.Team != served)
                {
                    for (int i = 0; i < 5; i++)
                        match.Sets.CurrentSet.Lineups.HomeTeam.Rotate();
                    homeTeamRots--;
                }
                // The statistics entry is read without a ContainsKey check, because Add created it
                // for any point that had a player.
                if (last.Player != null)
                {
                    switch (last.Type)
                    {
                        case PointType.POINT_ATTACK:
                            last.Player.Stats[match.Sets.CurrentSet.Number].RemoveAttackPoint();
                            break;
                        case PointType.POINT_DEFENSE:
                            last.Player.Stats[match.Sets.CurrentSet.Number].RemoveDefensePoint();
                            break;
                        case PointType.POINT_SERVE:
                            last.Player.Stats[match.Sets.CurrentSet.Number].RemoveServePoint();
                            break;
                    }
                }
            }
            else if (last.Team == TeamEnum.TEAM_AWAY)
            {
                // Same reversal for the away lineup and counters.
                awayTeamPoints--;
                if (last.Team != served)
                {
                    for (int i = 0; i < 5; i++)
                        match.Sets.CurrentSet.Lineups.AwayTeam.Rotate();
                    awayTeamRots--;
                }
                if (last.Player != null)
                {
                    switch (last.Type)
                    {
                        case PointType.POINT_ATTACK:
                            last.Player.Stats[match.Sets.CurrentSet.Number].RemoveAttackPoint();
                            break;
                        case PointType.POINT_DEFENSE:
                            last.Player.Stats[match.Sets.CurrentSet.Number].RemoveDefensePoint();
                            break;
                        case PointType.POINT_SERVE:
                            last.Player.Stats[match.Sets.CurrentSet.Number].RemoveServePoint();
                            break;
                    }
                }
            }
            // Removal comes after the serve check, since served was read by position from the
            // entry before last.
            points.Remove(last);
            Log.Instance.AddMessage("The last point was removed");
            // Listeners get the next server: FirstServe once the set is empty again, otherwise the
            // winner of the new last point; e.g. undoing the only point reports FirstServe with
            // count 0.
            if (points.Count == 0)
                OnScoreChanged(new ScoreChangedEventArgs(FirstServe, ToString(), points.Count));
            else
                OnScoreChanged(new ScoreChangedEventArgs(points[points.Count - 1].Team, ToString(), points.Count));
            return true;
            }
            return false;
        }

        public override string ToString()
        {
            // Home score comes first, e.g. 15 - 13; this is the score text sent with ScoreChanged.
            return String.Format("{0} - {1}", HomeTeamScore, AwayTeamScore);
        }
    }
}
