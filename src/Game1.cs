/*
 * Runs an XNA game where the player walks a ten-room house, fetches requested items and hides from
 * two roaming enemies, a wolf and a horse. Update is the state machine: it picks the gamepad,
 * loads room frames, plays cutscenes, ticks enemy spawn and move timers, checks deaths and quests,
 * then reads input. Draw renders that state and also steps the death animation. DetermineCommands
 * queues a move through New_Move and the Sequence array, and Transition plays those frames before
 * committing destPos and destFace. The player's room is a string, while enemies and the phone
 * camera use room indices 0 to 9.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
namespace Sequel
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Created in the constructor, as XNA requires, so that a graphics device exists by the
        /// time LoadContent builds the SpriteBatch from it.
        /// </summary>
        GraphicsDeviceManager graphics;
        /// <summary>
        /// Built in LoadContent and used only inside Draw, where one Begin and End pair wraps every
        /// texture and string drawn each frame.
        /// </summary>
        SpriteBatch spriteBatch;
        /// <summary>
        /// Holds the single looping track. Update starts it when an enemy stands in a room next to
        /// the player's and stops it when none does.
        /// </summary>
        public Song[] songs = new Song[1];
        public SpriteFont font;
        /// <summary>
        /// Sound slots by index: 0 plays as the death animation starts, 1 on a move begun with X
        /// while the X prompt shows, 2 to 4 when the fridge, closet and sink are opened, 5 when the
        /// phone camera refills its static, and 6 to 10 at fixed counts of the level cutscenes.
        /// </summary>
        public SoundEffect[] sounds = new SoundEffect[11];

        /// <summary>
        /// IPhone is the phone frame that slides up over the view. The letter and arrow textures
        /// after it are drawn either on that phone (the D-pad and A) or as the move prompts over
        /// the room view.
        /// </summary>
        public Texture2D IPhone;
        public Texture2D A;
        public Texture2D B;
        public Texture2D X;
        public Texture2D Y;
        public Texture2D DPAD;
        public Texture2D up_arrow;
        public Texture2D right_arrow;
        public Texture2D left_arrow;

        /// <summary>
        /// Player's current room name, compared as a string in the kill checks, the music test, the
        /// prompts and every move branch. After Initialize it changes only in the level 0 and level
        /// 1 cutscene setup and when Transition finishes a move.
        /// </summary>
        public string myPos;
        /// <summary>
        /// What the player faces inside myPos: a neighbouring room name or an object such as
        /// Fridge, Bed, Covers, Table or Under Table. Together with myPos it selects which move
        /// each press starts.
        /// </summary>
        public string myFace;
        /// <summary>
        /// Room and facing the running move ends in, set by every move branch and by Level_Start.
        /// Transition sets destPos to an empty string on arrival; the room kill checks need that
        /// empty value, so no room kill happens while a move is still playing.
        /// </summary>
        public string destPos;
        public string destFace;
        /// <summary>
        /// True while the phone is up. Update skips DetermineCommands while it is set, so the D-pad
        /// steers the camera instead of the player.
        /// </summary>
        public bool onPhone;
        /// <summary>
        /// Set by New_Move and cleared by Transition on the last frame. While it is set Update
        /// calls Transition each gameplay update and DetermineCommands is skipped, so presses
        /// during a walk are dropped.
        /// </summary>
        public bool inTransition;
        /// <summary>
        /// Set on the update a pad claims the game. The following update loads every room frame at
        /// once and clears it, so Draw shows the loading tips on the frame in between.
        /// </summary>
        public bool loading;

        /// <summary>
        /// The full-screen image Draw shows. Walk frames, cutscene timelines, level setup and the
        /// death animation all write it, and it keeps its last value until one of them changes it.
        /// </summary>
        public Texture2D myView;

        /// <summary>
        /// Last index of Sequence the current move plays; Transition ends the move when
        /// current_sequence reaches it, so a move shows end_sequence + 1 frames.
        /// </summary>
        public int end_sequence;
        /// <summary>
        /// Index of the frame on screen. New_Move sets it to -1 so the first increment in
        /// Transition lands on frame 0.
        /// </summary>
        public int current_sequence;
        /// <summary>
        /// Updates left before the next walk frame. New_Move sets it to 0 so that the first
        /// Transition call shows frame 0 without waiting.
        /// </summary>
        public int sequence_timer;
        /// <summary>
        /// Steps the phone takes to slide fully up or down. Update closes the phone on A only when
        /// phone_timer equals this value, that is, once it is fully raised.
        /// </summary>
        public int phone_timer_constant = 10;
        public int constant_sequence_time = 10;
        /// <summary>
        /// The pad that pressed A first on the title screen. GetPlayerInput and the restart check
        /// after a win read only this pad.
        /// </summary>
        public PlayerIndex myIndex;
        /// <summary>
        /// False until a pad claims the game, then never cleared, so Update passes the title screen
        /// exactly once per run.
        /// </summary>
        public Boolean thePlayer;
        /// <summary>
        /// Edge flags filled by GetPlayerInput: each is true only on the update its button goes
        /// from released to pressed, so holding a button acts once.
        /// </summary>
        public Boolean up_pressed;
        public Boolean left_pressed;
        public Boolean right_pressed;
        public Boolean down_pressed;
        public Boolean A_pressed;
        public Boolean B_pressed;
        public Boolean X_pressed;
        public Boolean Y_pressed;
        public Boolean start_pressed;
        public Boolean back_pressed;
        /// <summary>
        /// True while under the covers or under the garage table. It turns off the room kill checks
        /// and adds the hidden banner; B moves set and clear it as the move starts, not when it
        /// ends, and Level_Start clears it.
        /// </summary>
        public Boolean hidden;
        /// <summary>
        /// Bedroom frames for the cutscenes and the death animation. Frames 5 and 6, loaded from
        /// the LightOff and LightOn images, are the two views the timelines return to most.
        /// </summary>
        public Texture2D[] Beginning = new Texture2D[7];
        /// <summary>
        /// Phone camera pictures, three per room: one with the horse, one with the wolf and one
        /// empty. The load order does not follow room indices, so Draw maps each room index to its
        /// slot through three switches.
        /// </summary>
        public Texture2D[] Camera_Images = new Texture2D[30];
        /// <summary>
        /// Slots 0 to 11 are the walk under the covers, 12 to 17 the walk under the garage table,
        /// and 18 to 22 the start of leaving the bed; the exit from bed follows 18 to 22 with 2, 1
        /// and 0 again.
        /// </summary>
        public Texture2D[] Hiding_Spots = new Texture2D[23];
        /// <summary>
        /// Seven frames the death animation shows in order after the scare frames.
        /// </summary>
        public Texture2D[] Lose = new Texture2D[7];
        /// <summary>
        /// Scare frames read by Draw: 25 to 28 for a wolf kill in a room, 21 to 24 for a horse
        /// kill, and 0, 2, 3, 4 or 5, 7, 8, 9 for kills at a door by the wolf or the horse.
        /// </summary>
        public Texture2D[] Scares = new Texture2D[29];
        /// <summary>
        /// Each room array holds that room's turn and walk frames, sized to the loads in Update. A
        /// move may mix arrays, for example a walk into another room ends on that room's facing
        /// frame.
        /// </summary>
        public Texture2D[] Basement = new Texture2D[31];
        public Texture2D[] Bathroom = new Texture2D[28];
        public Texture2D[] Bedroom = new Texture2D[12];
        public Texture2D[] Dining = new Texture2D[23];
        public Texture2D[] Family = new Texture2D[39];
        public Texture2D[] Garage = new Texture2D[33];
        public Texture2D[] Hall_1 = new Texture2D[31];
        public Texture2D[] Hall_2 = new Texture2D[59];
        public Texture2D[] Kitchen = new Texture2D[58];
        public Texture2D[] Office = new Texture2D[28];
        /// <summary>
        /// Frames of the move in progress, written by DetermineCommands or Level_Start right after
        /// New_Move and read by Transition. Its 19 slots fit the longest move, the office closet
        /// pickup, which ends at index 18.
        /// </summary>
        public Texture2D[] Sequence = new Texture2D[19];
        /// <summary>
        /// Pad state from the previous GetPlayerInput call. Only that method writes it, and
        /// comparing against it is what turns a held button into a single press.
        /// </summary>
        GamePadState previous_state;
        /// <summary>
        /// One shared random source for enemy spawn rooms and their moves.
        /// </summary>
        public Random r = new Random();
        /// <summary>
        /// Remembers whether the music was started for the current nearness; comparing it with
        /// creepy_on means Play and Stop run only when nearness changes, not every update.
        /// </summary>
        public Boolean creepy = false;
        /// <summary>
        /// Recomputed each gameplay update: true when either enemy is in a room adjacent to the
        /// player's on the enemy move graph.
        /// </summary>
        public Boolean creepy_on = false;
        public Int32[] map = new Int32[10];
        /// <summary>
        /// Player's room as a camera index, written only while the phone is up. Draw marks that
        /// square on the grid and gives no picture for it. The initial 4 is Hall 2.
        /// </summary>
        public Int32 plocation = 4;
        /// <summary>
        /// Room index the camera shows. The D-pad moves it on a grid three squares wide, and each
        /// enemy spawn moves it to the spawn room.
        /// </summary>
        public Int32 looklocation = 5;
        /// <summary>
        /// Enemy room indices, -1 when that enemy is outside the house. A spawn skips the other
        /// enemy's room and a move onto it is undone, so while both are inside they hold different
        /// values.
        /// </summary>
        public Int32 hlocation = -1;
        public Int32 wlocation = -1;
        /// <summary>
        /// Slide position of the phone, from 0 (hidden) to phone_timer_constant (fully raised). It
        /// rises one step per update while onPhone and falls one step per update otherwise.
        /// </summary>
        public int phone_timer;
        public int door_fail_in;
        public int door_fail_out;

        /// <summary>
        /// Prompt flags. Draw clears and rebuilds them whenever it draws the room view without the
        /// phone.
        /// </summary>
        bool showA;
        bool showB;
        bool showX;
        bool showY;
        bool showLeft;
        bool showUp;
        bool showRight;
        /// <summary>
        /// Updates of static shown after the camera changes room or after an enemy enters or leaves
        /// the watched room.
        /// </summary>
        public int cam_timer_constant = 10;
        /// <summary>
        /// While above zero the camera box shows static instead of a picture. It counts down one
        /// per gameplay update in Update and is refilled by every camera step and every enemy
        /// change in the watched room.
        /// </summary>
        public int cam_timer;

        /// <summary>
        /// Grid square textures for the phone map: viewing marks the camera's room, current the
        /// player's room and empty every other square.
        /// </summary>
        private Texture2D empty;
        private Texture2D viewing;
        private Texture2D current;
        /// <summary>
        /// Picture Draw chose for looklocation. It keeps its old value when no case applies, but
        /// Draw draws it only when show_image is set.
        /// </summary>
        private Texture2D cam_image;
        /// <summary>
        /// Covers the camera box while cam_timer is running.
        /// </summary>
        private Texture2D static1;

        /// <summary>
        /// Set in Draw when one of the three picture rules matches looklocation. It stays false
        /// when the camera watches the player's own room.
        /// </summary>
        public Boolean show_image;
        /// <summary>
        /// Caption over the camera box: the watched room's name, replaced by the error text when no
        /// picture applies.
        /// </summary>
        public String cam_text;

        /// <summary>
        /// Updates an active enemy waits before appearing. The wait restarts at this value each
        /// time the enemy leaves the house, and Level_Reset refills it for each level.
        /// </summary>
        public Int32 max_bad_timer = 1000;
        /// <summary>
        /// Updates between an enemy's steps from room to room.
        /// </summary>
        public Int32 max_move_timer = 800;

        /// <summary>
        /// Countdown to each enemy's appearance. The spawn runs on the update it reaches 1; it then
        /// rests at 0 until the enemy leaves and it is refilled.
        /// </summary>
        public Int32 w_bad_timer;
        public Int32 h_bad_timer;

        /// <summary>
        /// Countdown to each enemy's next step, refilled on spawn and right before each step.
        /// </summary>
        public Int32 w_move_timer;
        public Int32 h_move_timer;

        /// <summary>
        /// Whether each enemy takes part in the current level. Level_Reset clears both, and
        /// Level_Start sets them from the level table.
        /// </summary>
        public bool w_active;
        public bool h_active;

        /// <summary>
        /// Updates a warning stays on screen; Update counts warning_time down from here during play
        /// only.
        /// </summary>
        public int max_warning_time = 200;
        public string warning;
        /// <summary>
        /// Above zero, Draw shows warning. Spawns, leaves and level starts set it back to
        /// max_warning_time.
        /// </summary>
        public int warning_time;

        /// <summary>
        /// True at start so that the first gameplay update runs the level 0 setup. The level
        /// completion check sets it again to move to the next level.
        /// </summary>
        public bool cutscene = true;
        /// <summary>
        /// Steps left in the running cutscene. Zero means the next cutscene update must first set
        /// up the next level and choose a length.
        /// </summary>
        public int cutscenelength;
        /// <summary>
        /// Starts at -1 so the first cutscene's increment makes it 0. Levels run from 0 to 8, and
        /// finishing level 8 sets win.
        /// </summary>
        public int level = -1;

        /// <summary>
        /// Goal text drawn over the view while the phone is down; an empty string hides it.
        /// </summary>
        public string quest_update = "";

        /// <summary>
        /// Items the current level asks for, set by the level 0 setup and Level_Start, cleared by
        /// Level_Reset.
        /// </summary>
        public bool need_game;
        public bool need_snack;
        public bool need_medicine;
        public bool need_ball;
        public bool need_pawn;

        /// <summary>
        /// Items picked up this level. Each is set only by its Y pickup, which needs the matching
        /// need flag, so a have flag is never set without its need flag.
        /// </summary>
        public bool have_game;
        public bool have_snack;
        public bool have_medicine;
        public bool have_ball;
        public bool have_pawn;

        /// <summary>
        /// Which enemy caused the death and where, as wolf, horse, wolf_door or horse_door. Draw
        /// picks the scare frames from it.
        /// </summary>
        public string killer = "";
        /// <summary>
        /// Zero in normal play. A death sets it to max_death; each update then lowers it by one
        /// while Draw plays the animation, and at 1 Update restarts the level.
        /// </summary>
        public int death = 0;
        /// <summary>
        /// Starting count of the death animation. Draw's cases assume 700, since the first one it
        /// reacts to is 699.
        /// </summary>
        public int max_death = 700;

        /// <summary>
        /// Set after finishing level 8. Update then only waits for Start, and Draw shows the end
        /// screen.
        /// </summary>
        public bool win = false;
        /// <summary>
        /// Sets up the graphics device manager and the content root; everything else is loaded in
        /// Initialize or, for the room frames, in Update.
        /// </summary>
        public Game1()
        {
            // Passing this ties the device manager to the game, which registers it as the graphics
            // service Game needs.
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";
        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            // The font, sounds and interface textures load here; the large room frame sets wait
            // until a player is chosen and load in Update.
            font = Content.Load<SpriteFont>("SpriteFont1");
            sounds[0] = this.Content.Load<SoundEffect>("jalrano_roar");
            sounds[1] = this.Content.Load<SoundEffect>("quick_door");
            sounds[2] = this.Content.Load<SoundEffect>("open_fridge");
            sounds[3] = this.Content.Load<SoundEffect>("open_closet");
            sounds[4] = this.Content.Load<SoundEffect>("open_sink");
            sounds[5] = this.Content.Load<SoundEffect>("chh");
            sounds[6] = this.Content.Load<SoundEffect>("intro_1");
            sounds[7] = this.Content.Load<SoundEffect>("surprise");
            sounds[8] = this.Content.Load<SoundEffect>("next_level");
            sounds[9] = this.Content.Load<SoundEffect>("level_7");
            sounds[10] = this.Content.Load<SoundEffect>("level_8");
            // The song plays through MediaPlayer, unlike the SoundEffect slots, so starting and
            // stopping it goes through the MediaPlayer calls in Update and Level_Reset.
            songs[0] = Content.Load<Song>("creepy_music");
            hidden = false;
            // All prompts start hidden; Draw sets them again once play begins.
            showLeft = showRight = showUp = showY = showX = showB = showA = false;
            IPhone = Content.Load<Texture2D>("IPhone");
            empty = Content.Load<Texture2D>("Empty");
            current = Content.Load<Texture2D>("Current");
            viewing = Content.Load<Texture2D>("Viewing");
            static1 = Content.Load<Texture2D>("static");
            A = Content.Load<Texture2D>("A");
            B = Content.Load<Texture2D>("B");
            X = Content.Load<Texture2D>("X");
            Y = Content.Load<Texture2D>("Y");
            up_arrow = Content.Load<Texture2D>("up_arrow");
            left_arrow = Content.Load<Texture2D>("left_arrow");
            right_arrow = Content.Load<Texture2D>("right_arrow");
            DPAD = Content.Load<Texture2D>("DPAD");
            onPhone = false;
            inTransition = false;
            // The starting room and facing match the level 0 cutscene setup, which sets the same
            // values again.
            myPos = "Dining";
            myFace = "Kitchen";
            // Level_Reset in the first cutscene clears this, and the level 0 setup sets it again
            // right after.
            need_snack = true;
            loading = false;
            // base.Initialize calls LoadContent, so the SpriteBatch exists before the first Draw.
            base.Initialize();
        }

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);
        }

        /// <summary>
        /// UnloadContent will be called once per game and is the place to unload
        /// all content.
        /// </summary>
        protected override void UnloadContent()
        {
        }

        /// <summary>
        /// Returns per-level state to neutral: music off, messages cleared, both enemies inactive
        /// and outside with full timers, and no items asked for or held. Each caller follows it
        /// with a setup that turns on what the level needs, either the cutscene switch or
        /// Level_Start.
        /// </summary>
        public void Level_Reset()
        {
            creepy = false;
            creepy_on = false;
            // Stopping the track together with clearing creepy and creepy_on keeps the music flags
            // in step, so the next nearness starts the track again.
            MediaPlayer.Stop();
            MediaPlayer.IsRepeating = false;
            // Clearing warning and its timer removes any leftover message, such as a spawn
            // warning, from the previous attempt.
            warning = "";
            warning_time = 0;
            quest_update = "";
            //Wolf
            w_active = false;
            //Horse
            h_active = false;

            //Wolf
            w_bad_timer = max_bad_timer;
            // Full timers mean each enemy waits the whole max_bad_timer before its first
            // appearance in the level, and the first step comes max_move_timer after that.
            w_move_timer = max_move_timer;

            //Horse
            h_bad_timer = max_bad_timer;
            h_move_timer = max_move_timer;

            // All five goals are dropped; the level setup then sets only the ones its level needs,
            // so goals never carry over between levels.
            need_ball = false;
            need_game = false;
            need_medicine = false;
            need_pawn = false;
            need_snack = false;

            have_ball = false;
            have_game = false;
            have_medicine = false;
            have_pawn = false;
            have_snack = false;

            // -1 takes both enemies out of the house. The spawn loop runs only while the location
            // is -1, so this is also what allows the next spawn.
            hlocation = -1;
            wlocation = -1;

        }
        /// <summary>
        /// Starts play of the current level after its cutscene and again after each death, so a
        /// death restarts the level with the same goals and nothing collected. Levels above 0 also
        /// put the player back in bed with the leave-bed animation.
        /// </summary>
        public void Level_Start()
        {
            // Level 0 leaves the player where its cutscene placed them; every later level starts
            // from under the covers.
            if (level > 0)
            {
                // New_Move first: it rewinds the frame counters and sets inTransition, so the
                // frames written below play on the next gameplay update like any other move.
                New_Move();
                destFace = "Bed";
                destPos = "Bedroom";
                hidden = false;

                // Slots 0 to 8 replay climbing out from under the covers and end on the bed frame,
                // where destPos Bedroom and destFace Bed take effect.
                Sequence[0] = Hiding_Spots[18];
                Sequence[1] = Hiding_Spots[19];
                Sequence[2] = Hiding_Spots[20];
                Sequence[3] = Hiding_Spots[21];
                Sequence[4] = Hiding_Spots[22];
                Sequence[5] = Hiding_Spots[2];
                Sequence[6] = Hiding_Spots[1];
                Sequence[7] = Hiding_Spots[0];
                Sequence[8] = Bedroom[0];

                end_sequence = 8;

                // The level number appears as a warning and stays up for max_warning_time updates
                // of play.
                warning = "Level: " + level;
                warning_time = max_warning_time;


            }

            // Level table: the wolf comes in levels 1, 3 and 5, the horse in 2, 4 and 6, both in 7
            // and 8. Level 8 asks for all five items. A level number not listed sets nothing.
            switch (level)
            {
                // Level 0 has no enemies, and its snack goal comes from the cutscene setup in
                // Update.
                case (0):
                    {
                        //done in cutscene initially
                        break;
                    }
                case (1):
                    {
                        // One item and the wolf: need_count becomes 1, so the level ends once the
                        // snack is held and the player is back under the covers.
                        need_snack = true;

                        w_active = true;
                        break;
                    }
                case (2):
                    {
                        // Setting h_active lets the horse's spawn countdown, refilled to
                        // max_bad_timer by Level_Reset, start ticking.
                        need_pawn = true;

                        h_active = true;
                        break;
                    }
                case (3):
                    {
                        need_ball = true;

                        w_active = true;
                        break;
                    }
                case (4):
                    {
                        need_medicine = true;

                        h_active = true;
                        break;
                    }
                case (5):
                    {
                        // Two items: the completion check needs need_count 2 to equal have_count,
                        // so both must be held.
                        need_game = true;
                        need_snack = true;

                        w_active = true;
                        break;
                    }
                case (6):
                    {
                        need_medicine = true;
                        need_pawn = true;

                        h_active = true;
                        break;
                    }
                case (7):
                    {
                        // Both enemies active with only one item asked for.
                        need_ball = true;

                        h_active = true;
                        w_active = true;
                        break;
                    }
                case (8):
                    {
                        // The final level: all five items, so need_count is 5, and both enemies
                        // roam.
                        need_ball = true;
                        need_game = true;
                        need_medicine = true;
                        need_pawn = true;
                        need_snack = true;

                        h_active = true;
                        w_active = true;
                        break;
                    }
            }


        }
        /// <summary>
        /// Runs one update. Before a win it moves through loading, pad selection, cutscenes, normal
        /// play and the death countdown, with the loading, thePlayer, cutscene and death fields
        /// choosing the stage. After a win it only waits for Start.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            if (!win)
            {
                //Begin or Load Images
                if (loading)
                {
                    //Loading Sprite of beginning
                    Beginning[0] = this.Content.Load<Texture2D>("Bedroom Beginning/Bedroom-Closet1");
                    // These fixed indices are what Draw, Level_Start and DetermineCommands read,
                    // so reordering a load changes which frame those places show.
                    Beginning[1] = this.Content.Load<Texture2D>("Bedroom Beginning/Bedroom-Closet2");
                    Beginning[2] = this.Content.Load<Texture2D>("Bedroom Beginning/Bedroom-Closet3");
                    Beginning[3] = this.Content.Load<Texture2D>("Bedroom Beginning/Bedroom-Spider");
                    Beginning[4] = this.Content.Load<Texture2D>("Bedroom Beginning/Bedroom-Ghost");
                    Beginning[5] = this.Content.Load<Texture2D>("Bedroom Beginning/Bedroom-LightOff");
                    Beginning[6] = this.Content.Load<Texture2D>("Bedroom Beginning/Bedroom-LightOn");

                    // Camera slots follow this load list rather than room indices; for example
                    // Office's horse, wolf and empty pictures are 27, 28 and 29, while Basement's
                    // are 0, 1 and 2.
                    Camera_Images[0] = this.Content.Load<Texture2D>("Camera Images/Basement-Horse");
                    Camera_Images[1] = this.Content.Load<Texture2D>("Camera Images/Basement-Wolf");
                    Camera_Images[2] = this.Content.Load<Texture2D>("Camera Images/Basement");
                    Camera_Images[3] = this.Content.Load<Texture2D>("Camera Images/Bathroom-Horse");
                    Camera_Images[4] = this.Content.Load<Texture2D>("Camera Images/Bathroom-Wolf");
                    Camera_Images[5] = this.Content.Load<Texture2D>("Camera Images/Bedroom-Horse");
                    Camera_Images[6] = this.Content.Load<Texture2D>("Camera Images/Bedroom-Wolf");
                    Camera_Images[7] = this.Content.Load<Texture2D>("Camera Images/Bedroom");
                    Camera_Images[8] = this.Content.Load<Texture2D>("Camera Images/Bathroom");
                    Camera_Images[9] = this.Content.Load<Texture2D>("Camera Images/Dining-Horse");
                    Camera_Images[10] = this.Content.Load<Texture2D>("Camera Images/Dining-Wolf");
                    Camera_Images[11] = this.Content.Load<Texture2D>("Camera Images/Dining");
                    Camera_Images[12] = this.Content.Load<Texture2D>("Camera Images/Family-Horse");
                    Camera_Images[13] = this.Content.Load<Texture2D>("Camera Images/Family-Wolf");
                    Camera_Images[14] = this.Content.Load<Texture2D>("Camera Images/Family");
                    Camera_Images[15] = this.Content.Load<Texture2D>("Camera Images/Garage-Horse");
                    Camera_Images[16] = this.Content.Load<Texture2D>("Camera Images/Garage-Wolf");
                    Camera_Images[17] = this.Content.Load<Texture2D>("Camera Images/Garage");
                    Camera_Images[18] = this.Content.Load<Texture2D>("Camera Images/Hall-Horse");
                    Camera_Images[19] = this.Content.Load<Texture2D>("Camera Images/Hall-Wolf");
                    Camera_Images[20] = this.Content.Load<Texture2D>("Camera Images/Hall");
                    Camera_Images[21] = this.Content.Load<Texture2D>("Camera Images/Hall2-Horse");
                    Camera_Images[22] = this.Content.Load<Texture2D>("Camera Images/Hall2-Wolf");
                    Camera_Images[23] = this.Content.Load<Texture2D>("Camera Images/Hall2");
                    Camera_Images[24] = this.Content.Load<Texture2D>("Camera Images/Kitchen-Horse");
                    Camera_Images[25] = this.Content.Load<Texture2D>("Camera Images/Kitchen-Wolf");
                    Camera_Images[26] = this.Content.Load<Texture2D>("Camera Images/Kitchen");
                    Camera_Images[27] = this.Content.Load<Texture2D>("Camera Images/Office-Horse");
                    Camera_Images[28] = this.Content.Load<Texture2D>("Camera Images/Office-Wolf");
                    Camera_Images[29] = this.Content.Load<Texture2D>("Camera Images/Office");

                    // Loading sprites of hiding spots
                    Hiding_Spots[0] = this.Content.Load<Texture2D>("Hiding Spots/GotoBed0");
                    Hiding_Spots[1] = this.Content.Load<Texture2D>("Hiding Spots/GotoBed1");
                    Hiding_Spots[2] = this.Content.Load<Texture2D>("Hiding Spots/GotoBed2");
                    Hiding_Spots[3] = this.Content.Load<Texture2D>("Hiding Spots/GotoBed3");
                    Hiding_Spots[4] = this.Content.Load<Texture2D>("Hiding Spots/GotoBed4");
                    Hiding_Spots[5] = this.Content.Load<Texture2D>("Hiding Spots/GotoBed5");
                    Hiding_Spots[6] = this.Content.Load<Texture2D>("Hiding Spots/GotoBed6");
                    Hiding_Spots[7] = this.Content.Load<Texture2D>("Hiding Spots/GotoBed7");
                    Hiding_Spots[8] = this.Content.Load<Texture2D>("Hiding Spots/GotoBed8");
                    Hiding_Spots[9] = this.Content.Load<Texture2D>("Hiding Spots/GotoBed9");
                    Hiding_Spots[10] = this.Content.Load<Texture2D>("Hiding Spots/GotoBed10");
                    Hiding_Spots[11] = this.Content.Load<Texture2D>("Hiding Spots/GotoBed11");
                    Hiding_Spots[12] = this.Content.Load<Texture2D>("Hiding Spots/Hide Table 1");
                    Hiding_Spots[13] = this.Content.Load<Texture2D>("Hiding Spots/Hide Table 2");
                    Hiding_Spots[14] = this.Content.Load<Texture2D>("Hiding Spots/Hide Table 3");
                    Hiding_Spots[15] = this.Content.Load<Texture2D>("Hiding Spots/Hide Table 4");
                    Hiding_Spots[16] = this.Content.Load<Texture2D>("Hiding Spots/Hide Table 5");
                    Hiding_Spots[17] = this.Content.Load<Texture2D>("Hiding Spots/Hide Table 6");
                    Hiding_Spots[18] = this.Content.Load<Texture2D>("Hiding Spots/LeaveBed1");
                    Hiding_Spots[19] = this.Content.Load<Texture2D>("Hiding Spots/LeaveBed2");
                    Hiding_Spots[20] = this.Content.Load<Texture2D>("Hiding Spots/LeaveBed3");
                    Hiding_Spots[21] = this.Content.Load<Texture2D>("Hiding Spots/LeaveBed4");
                    Hiding_Spots[22] = this.Content.Load<Texture2D>("Hiding Spots/LeaveBed5");

                    // Loading die sprites
                    Lose[0] = this.Content.Load<Texture2D>("Lose/Die1");
                    Lose[1] = this.Content.Load<Texture2D>("Lose/Die2");
                    Lose[2] = this.Content.Load<Texture2D>("Lose/Die3");
                    Lose[3] = this.Content.Load<Texture2D>("Lose/Die4");
                    Lose[4] = this.Content.Load<Texture2D>("Lose/Die5");
                    Lose[5] = this.Content.Load<Texture2D>("Lose/Die6");
                    Lose[6] = this.Content.Load<Texture2D>("Lose/Die7");

                    //Loading scary images if die
                    Scares[0] = this.Content.Load<Texture2D>("Scares/Door_Scare_A1");
                    Scares[1] = this.Content.Load<Texture2D>("Scares/Door_Scare_A2");
                    Scares[2] = this.Content.Load<Texture2D>("Scares/Door_Scare_A3");
                    Scares[3] = this.Content.Load<Texture2D>("Scares/Door_Scare_A4");
                    Scares[4] = this.Content.Load<Texture2D>("Scares/Door_Scare_A5");
                    Scares[5] = this.Content.Load<Texture2D>("Scares/Door_Scare_B1");
                    Scares[6] = this.Content.Load<Texture2D>("Scares/Door_Scare_B2");
                    Scares[7] = this.Content.Load<Texture2D>("Scares/Door_Scare_B3");
                    Scares[8] = this.Content.Load<Texture2D>("Scares/Door_Scare_B4");
                    Scares[9] = this.Content.Load<Texture2D>("Scares/Door_Scare_B5");
                    Scares[10] = this.Content.Load<Texture2D>("Scares/Door_Scare_C1");
                    Scares[11] = this.Content.Load<Texture2D>("Scares/Door_Scare_C2");
                    Scares[12] = this.Content.Load<Texture2D>("Scares/Door_Scare_C3");
                    Scares[13] = this.Content.Load<Texture2D>("Scares/Door_Scare_C4");
                    Scares[14] = this.Content.Load<Texture2D>("Scares/Door_Scare_C5");
                    Scares[15] = this.Content.Load<Texture2D>("Scares/Door_Scare_D1");
                    Scares[16] = this.Content.Load<Texture2D>("Scares/Door_Scare_D2");
                    Scares[17] = this.Content.Load<Texture2D>("Scares/Door_Scare_D3");
                    Scares[18] = this.Content.Load<Texture2D>("Scares/Door_Scare_D4");
                    Scares[19] = this.Content.Load<Texture2D>("Scares/Door_Scare_D5");
                    Scares[20] = this.Content.Load<Texture2D>("Scares/Door_Scare_D6");
                    Scares[21] = this.Content.Load<Texture2D>("Scares/Horse Scare 1");
                    Scares[22] = this.Content.Load<Texture2D>("Scares/Horse Scare 2");
                    Scares[23] = this.Content.Load<Texture2D>("Scares/Horse Scare 3");
                    Scares[24] = this.Content.Load<Texture2D>("Scares/Horse Scare 4");
                    Scares[25] = this.Content.Load<Texture2D>("Scares/Wolf Scare 1");
                    Scares[26] = this.Content.Load<Texture2D>("Scares/Wolf Scare 2");
                    Scares[27] = this.Content.Load<Texture2D>("Scares/Wolf Scare 3");
                    Scares[28] = this.Content.Load<Texture2D>("Scares/Wolf Scare 4");
                    //Sequence of Basement
                    Basement[0] = this.Content.Load<Texture2D>("Basement/Basement Out to Garage 1");
                    Basement[1] = this.Content.Load<Texture2D>("Basement/Basement Out to Garage 2");
                    Basement[2] = this.Content.Load<Texture2D>("Basement/Basement Out to Garage 3");
                    Basement[3] = this.Content.Load<Texture2D>("Basement/Basement Out to Garage 4");
                    Basement[4] = this.Content.Load<Texture2D>("Basement/Basement Out to Garage 5");
                    Basement[5] = this.Content.Load<Texture2D>("Basement/Basement Out to Garage 6");
                    Basement[6] = this.Content.Load<Texture2D>("Basement/Basement Out to Garage 7");
                    Basement[7] = this.Content.Load<Texture2D>("Basement/Basement Out to Garage 8");
                    Basement[8] = this.Content.Load<Texture2D>("Basement/Basement Out to Garage 9");
                    Basement[9] = this.Content.Load<Texture2D>("Basement/Basement Out to Garage 10");
                    Basement[10] = this.Content.Load<Texture2D>("Basement/Basement Out to Garage 11");
                    Basement[11] = this.Content.Load<Texture2D>("Basement/Basement Out to Garage 12");
                    Basement[12] = this.Content.Load<Texture2D>("Basement/Basement Out to Garage 13");
                    Basement[13] = this.Content.Load<Texture2D>("Basement/Basement Out to Garage 14");
                    Basement[14] = this.Content.Load<Texture2D>("Basement/Basement Out to Garage 15");
                    Basement[15] = this.Content.Load<Texture2D>("Basement/Basement Out to Garage 16");
                    Basement[16] = this.Content.Load<Texture2D>("Basement/Basement Out to Kitchen 1");
                    Basement[17] = this.Content.Load<Texture2D>("Basement/Basement Out to Kitchen 2");
                    Basement[18] = this.Content.Load<Texture2D>("Basement/Basement Out to Kitchen 3");
                    Basement[19] = this.Content.Load<Texture2D>("Basement/Basement Out to Kitchen 4");
                    Basement[20] = this.Content.Load<Texture2D>("Basement/Basement Out to Kitchen 5");
                    Basement[21] = this.Content.Load<Texture2D>("Basement/Basement Out to Kitchen 6");
                    Basement[22] = this.Content.Load<Texture2D>("Basement/Basement Out to Kitchen 7");
                    Basement[23] = this.Content.Load<Texture2D>("Basement/Basement Out to Kitchen 8");
                    Basement[24] = this.Content.Load<Texture2D>("Basement/Face Garage");
                    Basement[25] = this.Content.Load<Texture2D>("Basement/Garage to Kitchen Door 1");
                    Basement[26] = this.Content.Load<Texture2D>("Basement/Garage to Kitchen Door 2");
                    Basement[27] = this.Content.Load<Texture2D>("Basement/Garage to Kitchen Door 3");
                    Basement[28] = this.Content.Load<Texture2D>("Basement/Garage to Kitchen Door 4");
                    Basement[29] = this.Content.Load<Texture2D>("Basement/Garage to Kitchen Door 5");
                    Basement[30] = this.Content.Load<Texture2D>("Basement/Garage to Kitchen Door 6");

                    //Sequence of Bathroom
                    Bathroom[0] = this.Content.Load<Texture2D>("Bathroom/Bathroom Out to Hall 1");
                    Bathroom[1] = this.Content.Load<Texture2D>("Bathroom/Bathroom Out to Hall 2");
                    Bathroom[2] = this.Content.Load<Texture2D>("Bathroom/Bathroom Out to Hall 3");
                    Bathroom[3] = this.Content.Load<Texture2D>("Bathroom/Bathroom Out to Hall 4");
                    Bathroom[4] = this.Content.Load<Texture2D>("Bathroom/Bathroom Out to Hall 5");
                    Bathroom[5] = this.Content.Load<Texture2D>("Bathroom/Bathroom Out to Hall 6");
                    Bathroom[6] = this.Content.Load<Texture2D>("Bathroom/Bathroom Out to Hall 7");
                    Bathroom[7] = this.Content.Load<Texture2D>("Bathroom/Bathroom Out to Hall 8");
                    Bathroom[8] = this.Content.Load<Texture2D>("Bathroom/Bathroom Out to Hall 9");
                    Bathroom[9] = this.Content.Load<Texture2D>("Bathroom/Face Hall");
                    Bathroom[10] = this.Content.Load<Texture2D>("Bathroom/Face Sink");
                    Bathroom[11] = this.Content.Load<Texture2D>("Bathroom/Hall to Sink 1");
                    Bathroom[12] = this.Content.Load<Texture2D>("Bathroom/Hall to Sink 2");
                    Bathroom[13] = this.Content.Load<Texture2D>("Bathroom/Open Sink 1");
                    Bathroom[14] = this.Content.Load<Texture2D>("Bathroom/Open Sink 2");
                    Bathroom[15] = this.Content.Load<Texture2D>("Bathroom/Open Sink 3");
                    Bathroom[16] = this.Content.Load<Texture2D>("Bathroom/Open Sink 4");
                    Bathroom[17] = this.Content.Load<Texture2D>("Bathroom/Open Sink 5");
                    Bathroom[18] = this.Content.Load<Texture2D>("Bathroom/Open Sink 6");
                    Bathroom[19] = this.Content.Load<Texture2D>("Bathroom/Open Sink 7");
                    Bathroom[20] = this.Content.Load<Texture2D>("Bathroom/Open Sink 8");
                    Bathroom[21] = this.Content.Load<Texture2D>("Bathroom/Open Sink 9");
                    Bathroom[22] = this.Content.Load<Texture2D>("Bathroom/Open Sink 10");
                    Bathroom[23] = this.Content.Load<Texture2D>("Bathroom/Open Sink 11");
                    Bathroom[24] = this.Content.Load<Texture2D>("Bathroom/Open Sink 12");
                    Bathroom[25] = this.Content.Load<Texture2D>("Bathroom/Open Sink 13");
                    Bathroom[26] = this.Content.Load<Texture2D>("Bathroom/Sink to Hall 1");
                    Bathroom[27] = this.Content.Load<Texture2D>("Bathroom/Sink to Hall 2");
                    //Sequence of Bedroom
                    Bedroom[0] = this.Content.Load<Texture2D>("Bedroom/Bed Face");
                    Bedroom[1] = this.Content.Load<Texture2D>("Bedroom/Bedroom Out 1");
                    Bedroom[2] = this.Content.Load<Texture2D>("Bedroom/Bedroom Out 2");
                    Bedroom[3] = this.Content.Load<Texture2D>("Bedroom/Bedroom Out 3");
                    Bedroom[4] = this.Content.Load<Texture2D>("Bedroom/Bedroom Out 4");
                    Bedroom[5] = this.Content.Load<Texture2D>("Bedroom/Bedroom Out 5");
                    Bedroom[6] = this.Content.Load<Texture2D>("Bedroom/Bedroom Out 6");
                    Bedroom[7] = this.Content.Load<Texture2D>("Bedroom/Bedroom Out 7");
                    Bedroom[8] = this.Content.Load<Texture2D>("Bedroom/Door Face");
                    Bedroom[9] = this.Content.Load<Texture2D>("Bedroom/ToDoor1");
                    Bedroom[10] = this.Content.Load<Texture2D>("Bedroom/ToDoor2");
                    Bedroom[11] = this.Content.Load<Texture2D>("Bedroom/ToDoor3");
                    //Sequence of Dining
                    Dining[0] = this.Content.Load<Texture2D>("Dining/Dining Out to Family 1");
                    Dining[1] = this.Content.Load<Texture2D>("Dining/Dining Out to Family 2");
                    Dining[2] = this.Content.Load<Texture2D>("Dining/Dining Out to Family 3");
                    Dining[3] = this.Content.Load<Texture2D>("Dining/Dining Out to Family 4");
                    Dining[4] = this.Content.Load<Texture2D>("Dining/Dining Out to Family 5");
                    Dining[5] = this.Content.Load<Texture2D>("Dining/Dining Out to Family 6");
                    Dining[6] = this.Content.Load<Texture2D>("Dining/Dining Out to Kitchen 1");
                    Dining[7] = this.Content.Load<Texture2D>("Dining/Dining Out to Kitchen 2");
                    Dining[8] = this.Content.Load<Texture2D>("Dining/Dining Out to Kitchen 3");
                    Dining[9] = this.Content.Load<Texture2D>("Dining/Dining Out to Kitchen 4");
                    Dining[10] = this.Content.Load<Texture2D>("Dining/Dining Out to Kitchen 5");
                    Dining[11] = this.Content.Load<Texture2D>("Dining/Dining Out to Kitchen 6");
                    Dining[12] = this.Content.Load<Texture2D>("Dining/Dining Out to Kitchen 7");
                    Dining[13] = this.Content.Load<Texture2D>("Dining/Dining Out to Kitchen 8");
                    Dining[14] = this.Content.Load<Texture2D>("Dining/Dining Out to Kitchen 9");
                    Dining[15] = this.Content.Load<Texture2D>("Dining/Dining Out to Kitchen 10");
                    Dining[16] = this.Content.Load<Texture2D>("Dining/Dining Out to Kitchen 11");
                    Dining[17] = this.Content.Load<Texture2D>("Dining/Face Family");
                    Dining[18] = this.Content.Load<Texture2D>("Dining/Face Kitchen");
                    Dining[19] = this.Content.Load<Texture2D>("Dining/Kitchen to Family Door 1");
                    Dining[20] = this.Content.Load<Texture2D>("Dining/Kitchen to Family Door 2");
                    Dining[21] = this.Content.Load<Texture2D>("Dining/Kitchen to Family Door 3");
                    Dining[22] = this.Content.Load<Texture2D>("Dining/Kitchen to Family Door 4");
                    //Sequence of Family
                    Family[0] = this.Content.Load<Texture2D>("Family/Chess to Dining Door 1");
                    Family[1] = this.Content.Load<Texture2D>("Family/Chess to Dining Door 2");
                    Family[2] = this.Content.Load<Texture2D>("Family/Chess to Dining Door 3");
                    Family[3] = this.Content.Load<Texture2D>("Family/Chess to Dining Door 4");
                    Family[4] = this.Content.Load<Texture2D>("Family/Dining to Hall 1 Door 1");
                    Family[5] = this.Content.Load<Texture2D>("Family/Dining to Hall 1 Door 2");
                    Family[6] = this.Content.Load<Texture2D>("Family/Dining to Hall 1 Door 3");
                    Family[7] = this.Content.Load<Texture2D>("Family/Face Chess");
                    Family[8] = this.Content.Load<Texture2D>("Family/Face Dining");
                    Family[9] = this.Content.Load<Texture2D>("Family/Face Hall 1");
                    Family[10] = this.Content.Load<Texture2D>("Family/Family Out to Dining 1");
                    Family[11] = this.Content.Load<Texture2D>("Family/Family Out to Dining 2");
                    Family[12] = this.Content.Load<Texture2D>("Family/Family Out to Dining 3");
                    Family[13] = this.Content.Load<Texture2D>("Family/Family Out to Dining 4");
                    Family[14] = this.Content.Load<Texture2D>("Family/Family Out to Dining 5");
                    Family[15] = this.Content.Load<Texture2D>("Family/Family Out to Dining 6");
                    Family[16] = this.Content.Load<Texture2D>("Family/Family Out to Dining 7");
                    Family[17] = this.Content.Load<Texture2D>("Family/Family Out to Hall 1");
                    Family[18] = this.Content.Load<Texture2D>("Family/Family Out to Hall 2");
                    Family[19] = this.Content.Load<Texture2D>("Family/Family Out to Hall 3");
                    Family[20] = this.Content.Load<Texture2D>("Family/Family Out to Hall 4");
                    Family[21] = this.Content.Load<Texture2D>("Family/Family Out to Hall 5");
                    Family[22] = this.Content.Load<Texture2D>("Family/Family Out to Hall 6");
                    Family[23] = this.Content.Load<Texture2D>("Family/Family Out to Hall 7");
                    Family[24] = this.Content.Load<Texture2D>("Family/Family Out to Hall 8");
                    Family[25] = this.Content.Load<Texture2D>("Family/Hall 1 to Chess 1");
                    Family[26] = this.Content.Load<Texture2D>("Family/Hall 1 to Chess 2");
                    Family[27] = this.Content.Load<Texture2D>("Family/Hall 1 to Chess 3");
                    Family[28] = this.Content.Load<Texture2D>("Family/Hall 1 to Chess 4");
                    Family[29] = this.Content.Load<Texture2D>("Family/Open Chess 1");
                    Family[30] = this.Content.Load<Texture2D>("Family/Open Chess 2");
                    Family[31] = this.Content.Load<Texture2D>("Family/Open Chess 3");
                    Family[32] = this.Content.Load<Texture2D>("Family/Open Chess 4");
                    Family[33] = this.Content.Load<Texture2D>("Family/Open Chess 5");
                    Family[34] = this.Content.Load<Texture2D>("Family/Open Chess 6");
                    Family[35] = this.Content.Load<Texture2D>("Family/Open Chess 7");
                    Family[36] = this.Content.Load<Texture2D>("Family/Open Chess 8");
                    Family[37] = this.Content.Load<Texture2D>("Family/Open Chess 9");
                    Family[38] = this.Content.Load<Texture2D>("Family/Open Chess 10");
                    //Sequence of Garage
                    Garage[0] = this.Content.Load<Texture2D>("Garage/Face Basement");
                    Garage[1] = this.Content.Load<Texture2D>("Garage/Face Table");
                    Garage[2] = this.Content.Load<Texture2D>("Garage/Garage Out to Basement 1");
                    Garage[3] = this.Content.Load<Texture2D>("Garage/Garage Out to Basement 2");
                    Garage[4] = this.Content.Load<Texture2D>("Garage/Garage Out to Basement 3");
                    Garage[5] = this.Content.Load<Texture2D>("Garage/Garage Out to Basement 4");
                    Garage[6] = this.Content.Load<Texture2D>("Garage/Garage Out to Basement 5");
                    Garage[7] = this.Content.Load<Texture2D>("Garage/Garage Out to Basement 6");
                    Garage[8] = this.Content.Load<Texture2D>("Garage/Garage Out to Basement 7");
                    Garage[9] = this.Content.Load<Texture2D>("Garage/Garage Out to Basement 8");
                    Garage[10] = this.Content.Load<Texture2D>("Garage/Garage Out to Basement 9");
                    Garage[11] = this.Content.Load<Texture2D>("Garage/Garage Out to Basement 10");
                    Garage[12] = this.Content.Load<Texture2D>("Garage/Garage Out to Basement 11");
                    Garage[13] = this.Content.Load<Texture2D>("Garage/Garage Out to Basement 12");
                    Garage[14] = this.Content.Load<Texture2D>("Garage/Garage Out to Basement 13");
                    Garage[15] = this.Content.Load<Texture2D>("Garage/Garage Out to Basement 14");
                    Garage[16] = this.Content.Load<Texture2D>("Garage/Garage Out to Basement 15");
                    Garage[17] = this.Content.Load<Texture2D>("Garage/Grab Ball 1");
                    Garage[18] = this.Content.Load<Texture2D>("Garage/Grab Ball 2");
                    Garage[19] = this.Content.Load<Texture2D>("Garage/Grab Ball 3");
                    Garage[20] = this.Content.Load<Texture2D>("Garage/Grab Ball 4");
                    Garage[21] = this.Content.Load<Texture2D>("Garage/Grab Ball 5");
                    Garage[22] = this.Content.Load<Texture2D>("Garage/Grab Ball 6");
                    Garage[23] = this.Content.Load<Texture2D>("Garage/Grab Ball 7");
                    Garage[24] = this.Content.Load<Texture2D>("Garage/Grab Ball 8");
                    Garage[25] = this.Content.Load<Texture2D>("Garage/Grab Ball 9");
                    Garage[26] = this.Content.Load<Texture2D>("Garage/Grab Ball 10");
                    Garage[27] = this.Content.Load<Texture2D>("Garage/Grab Ball 11");
                    Garage[28] = this.Content.Load<Texture2D>("Garage/Table to Basement Door 1");
                    Garage[29] = this.Content.Load<Texture2D>("Garage/Table to Basement Door 2");
                    Garage[30] = this.Content.Load<Texture2D>("Garage/Table to Basement Door 3");
                    Garage[31] = this.Content.Load<Texture2D>("Garage/Table to Basement Door 4");
                    Garage[32] = this.Content.Load<Texture2D>("Garage/Table to Basement Door 5");
                    //Sequence of Hall_1
                    Hall_1[0] = this.Content.Load<Texture2D>("Hall 1/Face Family");
                    Hall_1[1] = this.Content.Load<Texture2D>("Hall 1/Face Hall 2");
                    Hall_1[2] = this.Content.Load<Texture2D>("Hall 1/Face Kitchen");
                    Hall_1[3] = this.Content.Load<Texture2D>("Hall 1/Family to Kitchen Door 1");
                    Hall_1[4] = this.Content.Load<Texture2D>("Hall 1/Family to Kitchen Door 2");
                    Hall_1[5] = this.Content.Load<Texture2D>("Hall 1/Family to Kitchen Door 3");
                    Hall_1[6] = this.Content.Load<Texture2D>("Hall 1/Family to Kitchen Door 4");
                    Hall_1[7] = this.Content.Load<Texture2D>("Hall 1/Hall 1 Out to Family 1");
                    Hall_1[8] = this.Content.Load<Texture2D>("Hall 1/Hall 1 Out to Family 2");
                    Hall_1[9] = this.Content.Load<Texture2D>("Hall 1/Hall 1 Out to Family 3");
                    Hall_1[10] = this.Content.Load<Texture2D>("Hall 1/Hall 1 Out to Family 4");
                    Hall_1[11] = this.Content.Load<Texture2D>("Hall 1/Hall 1 Out to Family 5");
                    Hall_1[12] = this.Content.Load<Texture2D>("Hall 1/Hall 1 Out to Family 6");
                    Hall_1[13] = this.Content.Load<Texture2D>("Hall 1/Hall 1 Out to Family 7");
                    Hall_1[14] = this.Content.Load<Texture2D>("Hall 1/Hall 1 Out to Family 8");
                    Hall_1[15] = this.Content.Load<Texture2D>("Hall 1/Hall 1 Out to Family 9");
                    Hall_1[16] = this.Content.Load<Texture2D>("Hall 1/Hall 1 Up Hall 1");
                    Hall_1[17] = this.Content.Load<Texture2D>("Hall 1/Hall 1 Up Hall 2");
                    Hall_1[18] = this.Content.Load<Texture2D>("Hall 1/Hall 1 Up Hall 3");
                    Hall_1[19] = this.Content.Load<Texture2D>("Hall 1/Hall 1 Up Hall 4");
                    Hall_1[20] = this.Content.Load<Texture2D>("Hall 1/Hall 1 Up Hall 5");
                    Hall_1[21] = this.Content.Load<Texture2D>("Hall 1/Hall 1 Up Hall 6");
                    Hall_1[22] = this.Content.Load<Texture2D>("Hall 1/Hall 1 Up Hall 7");
                    Hall_1[23] = this.Content.Load<Texture2D>("Hall 1/Hall 1 Up Hall 8");
                    Hall_1[24] = this.Content.Load<Texture2D>("Hall 1/Hall 2 to Family Door 1");
                    Hall_1[25] = this.Content.Load<Texture2D>("Hall 1/Hall 2 to Family Door 2");
                    Hall_1[26] = this.Content.Load<Texture2D>("Hall 1/Hall 2 to Family Door 3");
                    Hall_1[27] = this.Content.Load<Texture2D>("Hall 1/Hall 2 to Family Door 4");
                    Hall_1[28] = this.Content.Load<Texture2D>("Hall 1/Kitchen to Hall 2 Door 1");
                    Hall_1[29] = this.Content.Load<Texture2D>("Hall 1/Kitchen to Hall 2 Door 2");
                    Hall_1[30] = this.Content.Load<Texture2D>("Hall 1/Kitchen to Hall 2 Door 3");
                    //sequence of Hall 2
                    Hall_2[0] = this.Content.Load<Texture2D>("Hall 2/Bathroom to Hall 1");
                    Hall_2[1] = this.Content.Load<Texture2D>("Hall 2/Bathroom to Hall 2");
                    Hall_2[2] = this.Content.Load<Texture2D>("Hall 2/Bathroom to Hall 3");
                    Hall_2[3] = this.Content.Load<Texture2D>("Hall 2/Bedroom to Bathroom Door 1");
                    Hall_2[4] = this.Content.Load<Texture2D>("Hall 2/Bedroom to Bathroom Door 2");
                    Hall_2[5] = this.Content.Load<Texture2D>("Hall 2/Bedroom to Bathroom Door 3");
                    Hall_2[6] = this.Content.Load<Texture2D>("Hall 2/Bedroom to Bathroom Door 4");
                    Hall_2[7] = this.Content.Load<Texture2D>("Hall 2/Face Bathroom");
                    Hall_2[8] = this.Content.Load<Texture2D>("Hall 2/Face Hall");
                    Hall_2[9] = this.Content.Load<Texture2D>("Hall 2/Face Office");
                    Hall_2[10] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Bathroom 1");
                    Hall_2[11] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Bathroom 2");
                    Hall_2[12] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Bathroom 3");
                    Hall_2[13] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Bathroom 4");
                    Hall_2[14] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Bathroom 5");
                    Hall_2[15] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Bathroom 6");
                    Hall_2[16] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Bathroom 7");
                    Hall_2[17] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Bathroom 8");
                    Hall_2[18] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Bathroom 9");
                    Hall_2[19] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Bathroom 10");
                    Hall_2[20] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Bathroom 11");
                    Hall_2[21] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Bathroom 12");
                    Hall_2[22] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Bathroom 13");
                    Hall_2[23] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Bedroom 1");
                    Hall_2[24] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Bedroom 2");
                    Hall_2[25] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Bedroom 3");
                    Hall_2[26] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Bedroom 4");
                    Hall_2[27] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Bedroom 5");
                    Hall_2[28] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Bedroom 6");
                    Hall_2[29] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Office 1");
                    Hall_2[30] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Office 2");
                    Hall_2[31] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Office 3");
                    Hall_2[32] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Office 4");
                    Hall_2[33] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Office 5");
                    Hall_2[34] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Office 6");
                    Hall_2[35] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Office 7");
                    Hall_2[36] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Office 8");
                    Hall_2[37] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Office 9");
                    Hall_2[38] = this.Content.Load<Texture2D>("Hall 2/Hall Out to Office 10");
                    Hall_2[39] = this.Content.Load<Texture2D>("Hall 2/Hall to Down Hall 1");
                    Hall_2[40] = this.Content.Load<Texture2D>("Hall 2/Hall to Down Hall 2");
                    Hall_2[41] = this.Content.Load<Texture2D>("Hall 2/Hall to Down Hall 3");
                    Hall_2[42] = this.Content.Load<Texture2D>("Hall 2/Hall to Down Hall 4");
                    Hall_2[43] = this.Content.Load<Texture2D>("Hall 2/Hall to Down Hall 5");
                    Hall_2[44] = this.Content.Load<Texture2D>("Hall 2/Hall to Down Hall 6");
                    Hall_2[45] = this.Content.Load<Texture2D>("Hall 2/Hall to Down Hall 7");
                    Hall_2[46] = this.Content.Load<Texture2D>("Hall 2/Hall to Down Hall 8");
                    Hall_2[47] = this.Content.Load<Texture2D>("Hall 2/Hall to Down Hall 9");
                    Hall_2[48] = this.Content.Load<Texture2D>("Hall 2/Hall to Down Hall 10");
                    Hall_2[49] = this.Content.Load<Texture2D>("Hall 2/Hall to Down Hall 11");
                    Hall_2[50] = this.Content.Load<Texture2D>("Hall 2/Hall to Down Hall 12");
                    Hall_2[51] = this.Content.Load<Texture2D>("Hall 2/Hall to Office 1");
                    Hall_2[52] = this.Content.Load<Texture2D>("Hall 2/Hall to Office 2");
                    Hall_2[53] = this.Content.Load<Texture2D>("Hall 2/Hall to Office 3");
                    Hall_2[54] = this.Content.Load<Texture2D>("Hall 2/Office to Bedroom Door 1");
                    Hall_2[55] = this.Content.Load<Texture2D>("Hall 2/Office to Bedroom Door 2");
                    Hall_2[56] = this.Content.Load<Texture2D>("Hall 2/Office to Bedroom Door 3");
                    Hall_2[57] = this.Content.Load<Texture2D>("Hall 2/Office to Bedroom Door 4");
                    Hall_2[58] = this.Content.Load<Texture2D>("Hall 2/Face Bedroom");
                    //sequence of Kitchen
                    Kitchen[0] = this.Content.Load<Texture2D>("Kitchen/Basement to Fridge 1");
                    Kitchen[1] = this.Content.Load<Texture2D>("Kitchen/Basement to Fridge 2");
                    Kitchen[2] = this.Content.Load<Texture2D>("Kitchen/Basement to Fridge 3");
                    Kitchen[3] = this.Content.Load<Texture2D>("Kitchen/Face Basement");
                    Kitchen[4] = this.Content.Load<Texture2D>("Kitchen/Face Dining");
                    Kitchen[5] = this.Content.Load<Texture2D>("Kitchen/Face Fridge");
                    Kitchen[6] = this.Content.Load<Texture2D>("Kitchen/Face Hall 1");
                    Kitchen[7] = this.Content.Load<Texture2D>("Kitchen/Fridge to Dining Door 1");
                    Kitchen[8] = this.Content.Load<Texture2D>("Kitchen/Fridge to Dining Door 2");
                    Kitchen[9] = this.Content.Load<Texture2D>("Kitchen/Fridge to Dining Door 3");
                    Kitchen[10] = this.Content.Load<Texture2D>("Kitchen/Fridge to Dining Door 4");
                    Kitchen[11] = this.Content.Load<Texture2D>("Kitchen/Hall to Basement Door 1");
                    Kitchen[12] = this.Content.Load<Texture2D>("Kitchen/Hall to Basement Door 2");
                    Kitchen[13] = this.Content.Load<Texture2D>("Kitchen/Hall to Dining Door 1");
                    Kitchen[14] = this.Content.Load<Texture2D>("Kitchen/Hall to Dining Door 2");
                    Kitchen[15] = this.Content.Load<Texture2D>("Kitchen/Hall to Dining Door 3");
                    Kitchen[16] = this.Content.Load<Texture2D>("Kitchen/Hall to Dining Door 4");
                    Kitchen[17] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Basement 1");
                    Kitchen[18] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Basement 2");
                    Kitchen[19] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Basement 3");
                    Kitchen[20] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Basement 4");
                    Kitchen[21] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Basement 5");
                    Kitchen[22] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Basement 6");
                    Kitchen[23] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Basement 7");
                    Kitchen[24] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Basement 8");
                    Kitchen[25] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Basement 9");
                    Kitchen[26] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Basement 10");
                    Kitchen[27] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Dining 1");
                    Kitchen[28] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Dining 2");
                    Kitchen[29] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Dining 3");
                    Kitchen[30] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Dining 4");
                    Kitchen[31] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Dining 5");
                    Kitchen[32] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Dining 6");
                    Kitchen[33] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Dining 7");
                    Kitchen[34] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Dining 8");
                    Kitchen[35] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Dining 9");
                    Kitchen[36] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Dining 10");
                    Kitchen[37] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Dining 11");
                    Kitchen[38] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Hall 1");
                    Kitchen[39] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Hall 2");
                    Kitchen[40] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Hall 3");
                    Kitchen[41] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Hall 4");
                    Kitchen[42] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Hall 5");
                    Kitchen[43] = this.Content.Load<Texture2D>("Kitchen/Kitchen Out to Hall 6");
                    Kitchen[44] = this.Content.Load<Texture2D>("Kitchen/Open Fridge 1");
                    Kitchen[45] = this.Content.Load<Texture2D>("Kitchen/Open Fridge 2");
                    Kitchen[46] = this.Content.Load<Texture2D>("Kitchen/Open Fridge 3");
                    Kitchen[47] = this.Content.Load<Texture2D>("Kitchen/Open Fridge 4");
                    Kitchen[48] = this.Content.Load<Texture2D>("Kitchen/Open Fridge 5");
                    Kitchen[49] = this.Content.Load<Texture2D>("Kitchen/Open Fridge 6");
                    Kitchen[50] = this.Content.Load<Texture2D>("Kitchen/Open Fridge 7");
                    Kitchen[51] = this.Content.Load<Texture2D>("Kitchen/Open Fridge 8");
                    Kitchen[52] = this.Content.Load<Texture2D>("Kitchen/Open Fridge 9");
                    Kitchen[53] = this.Content.Load<Texture2D>("Kitchen/Open Fridge 10");
                    Kitchen[54] = this.Content.Load<Texture2D>("Kitchen/Open Fridge 11");
                    Kitchen[55] = this.Content.Load<Texture2D>("Kitchen/Open Fridge 12");
                    Kitchen[56] = this.Content.Load<Texture2D>("Kitchen/Open Fridge 13");
                    Kitchen[57] = this.Content.Load<Texture2D>("Kitchen/Open Fridge 14");
                    //Sequence of Office
                    Office[0] = this.Content.Load<Texture2D>("Office/Face Closet");
                    Office[1] = this.Content.Load<Texture2D>("Office/Face Hall");
                    Office[2] = this.Content.Load<Texture2D>("Office/Office Out to Hall 1");
                    Office[3] = this.Content.Load<Texture2D>("Office/Office Out to Hall 2");
                    Office[4] = this.Content.Load<Texture2D>("Office/Office Out to Hall 3");
                    Office[5] = this.Content.Load<Texture2D>("Office/Office Out to Hall 4");
                    Office[6] = this.Content.Load<Texture2D>("Office/Office Out to Hall 5");
                    Office[7] = this.Content.Load<Texture2D>("Office/Office Out to Hall 6");
                    Office[8] = this.Content.Load<Texture2D>("Office/Office Out to Hall 7");
                    Office[9] = this.Content.Load<Texture2D>("Office/Office Out to Hall 8");
                    Office[10] = this.Content.Load<Texture2D>("Office/Office Out to Hall 9");
                    Office[11] = this.Content.Load<Texture2D>("Office/Office to Closet Door 1");
                    Office[12] = this.Content.Load<Texture2D>("Office/Office to Closet Door 2");
                    Office[13] = this.Content.Load<Texture2D>("Office/Office to Closet Door 3");
                    Office[14] = this.Content.Load<Texture2D>("Office/Office to Closet Door 4");
                    Office[15] = this.Content.Load<Texture2D>("Office/Open Closet 1");
                    Office[16] = this.Content.Load<Texture2D>("Office/Open Closet 2");
                    Office[17] = this.Content.Load<Texture2D>("Office/Open Closet 3");
                    Office[18] = this.Content.Load<Texture2D>("Office/Open Closet 4");
                    Office[19] = this.Content.Load<Texture2D>("Office/Open Closet 5");
                    Office[20] = this.Content.Load<Texture2D>("Office/Open Closet 6");
                    Office[21] = this.Content.Load<Texture2D>("Office/Open Closet 7");
                    Office[22] = this.Content.Load<Texture2D>("Office/Open Closet 8");
                    Office[23] = this.Content.Load<Texture2D>("Office/Open Closet 9");
                    Office[24] = this.Content.Load<Texture2D>("Office/Open Closet 10");
                    Office[25] = this.Content.Load<Texture2D>("Office/Open Closet 11");
                    Office[26] = this.Content.Load<Texture2D>("Office/Open Closet 12");
                    Office[27] = this.Content.Load<Texture2D>("Office/Open Closet 13");

                    // The first view is the dining room facing the kitchen, matching the position
                    // Initialize set.
                    myView = Dining[18];
                    // Clearing the flag ends the loading screen. thePlayer is already true, so the
                    // next update goes straight to the cutscene logic.
                    loading = false;
                }
                else
                {
                    // Title screen: each update checks all four pads until one presses A.
                    if (!thePlayer)
                    {
                        // The thePlayer guards let only the first matching pad win, in the order
                        // One to Four, so if several press A on the same update PlayerIndex.One
                        // takes priority.
                        if (GamePad.GetState(PlayerIndex.One).Buttons.A == ButtonState.Pressed && thePlayer == false)
                        {
                            myIndex = PlayerIndex.One;
                            thePlayer = true;
                        }
                        if (GamePad.GetState(PlayerIndex.Two).Buttons.A == ButtonState.Pressed && thePlayer == false)
                        {
                            myIndex = PlayerIndex.Two;
                            thePlayer = true;
                        }
                        if (GamePad.GetState(PlayerIndex.Three).Buttons.A == ButtonState.Pressed && thePlayer == false)
                        {
                            myIndex = PlayerIndex.Three;
                            thePlayer = true;
                        }
                        if (GamePad.GetState(PlayerIndex.Four).Buttons.A == ButtonState.Pressed && thePlayer == false)
                        {
                            myIndex = PlayerIndex.Four;
                            thePlayer = true;
                        }
                        // Loading is only flagged here. The loads run on the next update, which
                        // leaves one Draw in between to show the loading screen.
                        if (thePlayer)
                        {
                            loading = true;
                        }
                        else if (GamePad.GetState(PlayerIndex.One).Buttons.Back == ButtonState.Pressed || GamePad.GetState(PlayerIndex.Two).Buttons.Back == ButtonState.Pressed
                            || GamePad.GetState(PlayerIndex.Three).Buttons.Back == ButtonState.Pressed || GamePad.GetState(PlayerIndex.Four).Buttons.Back == ButtonState.Pressed)
                        {
                            // Back on any pad quits, but only while no player has claimed the
                            // game.
                            this.Exit();
                        }
                    }
                    else
                    {
                        // Nearness test for the music. Each clause pairs a player room with the
                        // enemy rooms next to it on the move graph, for example Hall 2 with rooms
                        // 0, 1, 3 and 7. The whole test is negated, so creepy_on becomes true when
                        // an enemy sits next to the player. An enemy in the player's own room is
                        // not in any list.
                        if (!((!(myPos == "Office" || myPos == "Bedroom" || myPos == "Bathroom") || (wlocation != 4 && hlocation != 4))
                            && (!(myPos == "Hall 1") || (wlocation != 2 && hlocation != 2 && wlocation != 4 && hlocation != 4
                            && wlocation != 8 && hlocation != 8))
                            && (!(myPos == "Hall 2") || (wlocation != 0 && hlocation != 0 && wlocation != 3 && hlocation != 3
                            && wlocation != 1 && hlocation != 1 && wlocation != 7 && hlocation != 7))
                            && (!(myPos == "Family") || (wlocation != 1 && hlocation != 1 && wlocation != 5 && hlocation != 5))
                            && (!(myPos == "Dining") || (wlocation != 2 && hlocation != 2 && wlocation != 8 && hlocation != 8))
                            && (!(myPos == "Kitchen") || (wlocation != 1 && hlocation != 1 && wlocation != 5 && hlocation != 5
                            && wlocation != 6 && hlocation != 6))
                            && (!(myPos == "Basement") || (wlocation != 8 && hlocation != 8 && wlocation != 9 && hlocation != 9))
                            && (!(myPos == "Garage") || (wlocation != 6 && hlocation != 6))))
                        {
                            creepy_on = true;
                        }
                        else
                        {
                            creepy_on = false;
                        }
                        // The track starts only on the update nearness begins, and only if
                        // MediaPlayer is stopped; it then loops until nearness ends.
                        if (creepy_on && creepy == false)
                        {
                            creepy = true;
                            if (MediaPlayer.State == MediaState.Stopped)
                            {
                                MediaPlayer.Play(songs[0]);
                                MediaPlayer.IsRepeating = true;
                            }
                        }
                        // When nearness ends the track stops and looping is turned off, so the
                        // next nearness plays it from the start.
                        if (!creepy_on && creepy)
                        {
                            creepy = false;
                            MediaPlayer.Stop();
                            MediaPlayer.IsRepeating = false;
                        }
                        // Cutscenes run before every level, the first included: the initial true
                        // value and level -1 make the first pass set up level 0.
                        if (cutscene)
                        {
                            // A zero count marks a cutscene not yet set up. The level advances,
                            // Level_Reset clears it, and the switch picks the timeline length and
                            // any fixed start.
                            if (cutscenelength == 0)
                            {
                                cutscenelength = 2;
                                // -1 becomes 0 on the first pass, and each finished level moves it
                                // up by one.
                                level++;
                                // The reset comes after the increment and before the switch, so
                                // the need_snack set by case 0 is not wiped.
                                Level_Reset();
                                switch (level)
                                {
                                    case (0):
                                        {
                                            // Level 0's timeline is short: 50, lowered to 49 in
                                            // this same update, so Level_Start runs 48 updates
                                            // later when the count reaches 1.
                                            cutscenelength = 50;
                                            myView = Dining[18];
                                            myPos = "Dining";
                                            myFace = "Kitchen";
                                            need_snack = true;

                                            quest_update = "You're hungry. Get food from fridge.";
                                            break;
                                        }
                                    case (1):
                                        {
                                            // 1200 is lowered to 1199 in this same update, which
                                            // is the first count the level 1 timeline checks.
                                            cutscenelength = 1200;
                                            myView = Beginning[5];

                                            myPos = "Bedroom";
                                            myFace = "Bed";

                                            break;
                                        }
                                    case (2):
                                        {
                                            // 400 is likewise lowered to 399, the first step of
                                            // the level 2 timeline.
                                            cutscenelength = 400;
                                            break;
                                        }
                                    default:
                                        {
                                            break;
                                        }
                                }
                                // Levels 3 to 8 share a 241-step timeline; the first decrement
                                // lands on 240, where their frame changes begin.
                                if (level > 2)
                                {
                                    cutscenelength = 241;
                                }

                            }
                            // One step per update. Each case below tests one exact count after
                            // this decrement, so a check for N runs on the update the count
                            // becomes N.
                            cutscenelength--;


                            // Per-level timelines switch myView between the bedroom frames at set
                            // counts and play the cutscene sounds. Level 0 has no timeline, and
                            // levels 3 to 6 use the shared block after this switch.
                            switch (level)
                            {
                                case (0):
                                    {
                                        break;
                                    }
                                case (1):
                                    {
                                        // Level 1 alternates frames 5 and 6 and shows frames 0 to
                                        // 2 between counts 1000 and 560, then frame 3 with sound 7
                                        // at 400 and frame 5 with sound 6 at 300.
                                        if (cutscenelength == 1199)
                                        {
                                            myView = Beginning[5];
                                        }
                                        if (cutscenelength == 1000)
                                        {
                                            myView = Beginning[6];
                                        }
                                        if (cutscenelength == 950)
                                        {
                                            myView = Beginning[5];
                                        }
                                        if (cutscenelength == 920)
                                        {
                                            myView = Beginning[6];
                                        }
                                        if (cutscenelength == 900)
                                        {
                                            myView = Beginning[5];
                                        }
                                        if (cutscenelength == 880)
                                        {
                                            myView = Beginning[0];
                                        }
                                        if (cutscenelength == 860)
                                        {
                                            myView = Beginning[5];
                                        }
                                        if (cutscenelength == 700)
                                        {
                                            myView = Beginning[1];
                                        }
                                        if (cutscenelength == 680)
                                        {
                                            myView = Beginning[5];
                                        }
                                        if (cutscenelength == 640)
                                        {
                                            myView = Beginning[2];
                                        }
                                        if (cutscenelength == 620)
                                        {
                                            myView = Beginning[5];
                                        }
                                        if (cutscenelength == 580)
                                        {
                                            myView = Beginning[6];
                                        }
                                        if (cutscenelength == 560)
                                        {
                                            myView = Beginning[5];
                                        }
                                        // Frame 3 stays from count 400 to 300, about 100 updates,
                                        // then frame 5 returns until the last change at 2.
                                        if (cutscenelength == 400)
                                        {
                                            myView = Beginning[3];
                                            sounds[7].Play();
                                        }
                                        if (cutscenelength == 300)
                                        {
                                            myView = Beginning[5];
                                            sounds[6].Play();
                                        }
                                        // The last change of each timeline is at 2, one update
                                        // before Level_Start runs at 1, so the lit room stays on
                                        // screen until the leave-bed frames start on the next
                                        // update.
                                        if (cutscenelength == 2)
                                        {
                                            myView = Beginning[6];
                                        }
                                        break;
                                    }
                                case (2):
                                    {
                                        // Level 2's timeline from 400: lit at 320, dark at 300,
                                        // frame 4 with sound 7 at 280, dark at 240, frame 3 with
                                        // sound 8 at 150, dark at 40 and lit at 2.
                                        if (cutscenelength == 399)
                                        {
                                            myView = Beginning[5];
                                        }
                                        if (cutscenelength == 320)
                                        {
                                            myView = Beginning[6];
                                        }
                                        if (cutscenelength == 300)
                                        {
                                            myView = Beginning[5];
                                        }
                                        if (cutscenelength == 280)
                                        {
                                            myView = Beginning[4];
                                            sounds[7].Play();
                                        }
                                        if (cutscenelength == 240)
                                        {
                                            myView = Beginning[5];
                                        }
                                        if (cutscenelength == 150)
                                        {
                                            myView = Beginning[3];
                                            sounds[8].Play();
                                        }
                                        if (cutscenelength == 40)
                                        {
                                            myView = Beginning[5];
                                        }
                                        if (cutscenelength == 2)
                                        {
                                            myView = Beginning[6];
                                        }
                                        break;
                                    }
                                // Levels 7 and 8 have their own blocks so that they play sounds 9
                                // and 10 at count 150; levels 3 to 6 fall through to the shared
                                // block.
                                case (7):
                                    {
                                        if (cutscenelength == 240)
                                        {
                                            myView = Beginning[5];
                                        }
                                        if (cutscenelength == 150)
                                        {
                                            myView = Beginning[3];
                                            sounds[9].Play();
                                        }
                                        if (cutscenelength == 40)
                                        {
                                            myView = Beginning[5];
                                        }
                                        if (cutscenelength == 2)
                                        {
                                            myView = Beginning[6];
                                        }
                                        break;
                                    }
                                case (8):
                                    {
                                        if (cutscenelength == 240)
                                        {
                                            myView = Beginning[5];
                                        }
                                        if (cutscenelength == 150)
                                        {
                                            myView = Beginning[3];
                                            sounds[10].Play();
                                        }
                                        if (cutscenelength == 40)
                                        {
                                            myView = Beginning[5];
                                        }
                                        if (cutscenelength == 2)
                                        {
                                            myView = Beginning[6];
                                        }
                                        break;
                                    }
                            }
                            // Shared timeline for levels 3 to 6: frame changes at 240, 150, 40 and
                            // 2, with sound 8 at 40 rather than at 150.
                            if (level > 2 && level < 7)
                            {
                                if (cutscenelength == 240)
                                {
                                    myView = Beginning[5];
                                }
                                if (cutscenelength == 150)
                                {
                                    myView = Beginning[3];
                                }
                                // At 40 the room goes dark and sound 8 plays, ten more updates
                                // after this than the other levels' sounds at 150 would take,
                                // because this block ties the sound to the darkening instead.
                                if (cutscenelength == 40)
                                {
                                    myView = Beginning[5];
                                    sounds[8].Play();
                                }
                                if (cutscenelength == 2)
                                {
                                    myView = Beginning[6];
                                }
                            }

                            // At 1 the cutscene ends: Level_Start sets goals, enemies and the
                            // opening move, and the zero count lets the next cutscene set itself
                            // up.
                            if (cutscenelength == 1)
                            {
                                Level_Start();
                                cutscenelength = 0;
                                cutscene = false;


                            }

                        }
                        else
                        {
                            // Normal play runs only while no death countdown is active.
                            if (death == 0)
                            {
                                // warning_time counts down only here, so a warning holds still
                                // during cutscenes and the death countdown.
                                if (warning_time > 0)
                                {
                                    warning_time--;
                                }
                                //if wolf
                                if (w_active)
                                {
                                    // The spawn countdown stops at 0, so the test for 1 below
                                    // passes on a single update. A leave refills it to
                                    // max_bad_timer for the next visit.
                                    if (w_bad_timer > 0)
                                    {
                                        w_bad_timer--;
                                    }

                                    //make wolf appear
                                    if (w_bad_timer == 1)
                                    {
                                        // Spawn: the warning appears first, then a random allowed
                                        // room is picked.
                                        warning_time = max_warning_time;
                                        warning = "WARNING: Press A to View Intruder.";
                                        if (looklocation == wlocation)
                                        {
                                            cam_timer = cam_timer_constant;
                                        }
                                        // This local array hides the map field for the rest of the
                                        // block. A 1 marks a room the wolf may appear in.
                                        int[] map = new Int32[10];
                                        for (int i = 0; i < 10; i++)
                                        {
                                            map[i] = 0;
                                        }
                                        // A room is allowed when the horse is not in it and it is
                                        // neither the player's room nor the room a running move
                                        // heads for. The player takes at most two rooms and the
                                        // horse one, so at least seven stay allowed.
                                        if (hlocation != 0 && myPos != "Office" && destPos != "Office")
                                        {
                                            map[0] = 1;
                                        }
                                        if (hlocation != 1 && myPos != "Hall 1" && destPos != "Hall 1")
                                        {
                                            map[1] = 1;
                                        }
                                        if (hlocation != 2 && myPos != "Family" && destPos != "Family")
                                        {
                                            map[2] = 1;
                                        }
                                        if (hlocation != 3 && myPos != "Bedroom" && destPos != "Bedroom")
                                        {
                                            map[3] = 1;
                                        }
                                        if (hlocation != 4 && myPos != "Hall 2" && destPos != "Hall 2")
                                        {
                                            map[4] = 1;
                                        }
                                        if (hlocation != 5 && myPos != "Dining" && destPos != "Dining")
                                        {
                                            map[5] = 1;
                                        }
                                        if (hlocation != 6 && myPos != "Basement" && destPos != "Basement")
                                        {
                                            map[6] = 1;
                                        }
                                        if (hlocation != 7 && myPos != "Bathroom" && destPos != "Bathroom")
                                        {
                                            map[7] = 1;
                                        }
                                        if (hlocation != 8 && myPos != "Kitchen" && destPos != "Kitchen")
                                        {
                                            map[8] = 1;
                                        }
                                        if (hlocation != 9 && myPos != "Garage" && destPos != "Garage")
                                        {
                                            map[9] = 1;
                                        }
                                        // Redraws 0 to 9 until an allowed room comes up. With at
                                        // least seven of ten allowed, each draw succeeds with
                                        // chance at least 7 in 10, so the loop ends quickly.
                                        while (wlocation == -1)
                                        {
                                            int temp = r.Next(0, 10);

                                            if (map[temp] == 1)
                                            {
                                                wlocation = temp;
                                            }
                                        }

                                        // If the camera already shows the spawn room, static is
                                        // refilled so the picture changes behind it.
                                        if (looklocation == wlocation)
                                        {
                                            cam_timer = cam_timer_constant;
                                        }

                                        // The camera then jumps to the new enemy, so opening the
                                        // phone after the warning shows where it appeared.
                                        looklocation = wlocation;
                                        // The first step comes max_move_timer updates after the
                                        // spawn.
                                        w_move_timer = max_move_timer;
                                    }
                                    //move wolf after time
                                    if (wlocation != -1)
                                    {
                                        // The step countdown runs only while the wolf is inside;
                                        // wlocation -1 freezes it.
                                        if (w_move_timer > 0)
                                        {
                                            w_move_timer--;
                                        }
                                        // When the countdown reaches 0 the wolf takes one step on
                                        // a fixed room graph. Room indices are 0 Office, 1 Hall 1,
                                        // 2 Family, 3 Bedroom, 4 Hall 2, 5 Dining, 6 Basement, 7
                                        // Bathroom, 8 Kitchen, 9 Garage, and each listed exit is
                                        // equally likely.
                                        if (w_move_timer == 0)
                                        {
                                            w_move_timer = max_move_timer;
                                            int temp = 0;
                                            // old keeps the starting room so that a step onto the
                                            // horse can be undone and the camera check can test
                                            // both rooms.
                                            int old = wlocation;
                                            switch (wlocation)
                                            {
                                                case (0):
                                                    {
                                                        wlocation = 4;
                                                        break;
                                                    }
                                                // From Hall 1 the wolf goes to Family, Kitchen or
                                                // Hall 2, or with chance 1 in 4 leaves the house.
                                                // Leaving refills w_bad_timer, so it returns after
                                                // another max_bad_timer updates.
                                                case (1):
                                                    {
                                                        temp = r.Next(0, 4);
                                                        if (temp == 0)
                                                        {
                                                            wlocation = 2;
                                                        }
                                                        if (temp == 1)
                                                        {
                                                            wlocation = 8;
                                                        }
                                                        if (temp == 2)
                                                        {
                                                            wlocation = 4;
                                                        }
                                                        if (temp == 3)
                                                        {
                                                            wlocation = -1;
                                                            this.w_bad_timer = max_bad_timer;
                                                            this.warning = "An intruder has left the house.";
                                                            this.warning_time = max_warning_time;
                                                        }
                                                        break;
                                                    }
                                                case (2):
                                                    {
                                                        temp = r.Next(0, 2);
                                                        if (temp == 0)
                                                        {
                                                            wlocation = 1;
                                                        }
                                                        if (temp == 1)
                                                        {
                                                            wlocation = 5;
                                                        }
                                                        break;
                                                    }
                                                // From the Bedroom it goes back to Hall 2 or leaves,
                                                // each with chance 1 in 2. The house can be left
                                                // from Hall 1, Bedroom, Kitchen and Garage.
                                                case (3):
                                                    {
                                                        temp = r.Next(0, 2);
                                                        if (temp == 0)
                                                        {
                                                            wlocation = 4;
                                                        }
                                                        if (temp == 1)
                                                        {
                                                            wlocation = -1;
                                                            this.w_bad_timer = max_bad_timer;
                                                            this.warning = "An intruder has left the house.";
                                                            this.warning_time = max_warning_time;
                                                        }
                                                        break;
                                                    }
                                                // Hall 2 is the hub: Hall 1, Bathroom, Bedroom or
                                                // Office, each with chance 1 in 4, and no exit from
                                                // the house.
                                                case (4):
                                                    {
                                                        temp = r.Next(0, 4);
                                                        if (temp == 0)
                                                        {
                                                            wlocation = 1;
                                                        }
                                                        if (temp == 1)
                                                        {
                                                            wlocation = 7;
                                                        }
                                                        if (temp == 2)
                                                        {
                                                            wlocation = 3;
                                                        }
                                                        if (temp == 3)
                                                        {
                                                            wlocation = 0;
                                                        }
                                                        break;
                                                    }
                                                // Dining leads only to Family or Kitchen.
                                                case (5):
                                                    {
                                                        temp = r.Next(0, 2);
                                                        if (temp == 0)
                                                        {
                                                            wlocation = 2;
                                                        }
                                                        if (temp == 1)
                                                        {
                                                            wlocation = 8;
                                                        }
                                                        break;
                                                    }
                                                // Basement leads to Kitchen or Garage.
                                                case (6):
                                                    {
                                                        temp = r.Next(0, 2);
                                                        if (temp == 0)
                                                        {
                                                            wlocation = 8;
                                                        }
                                                        if (temp == 1)
                                                        {
                                                            wlocation = 9;
                                                        }
                                                        break;
                                                    }
                                                // Bathroom, like Office, has one way out, back to
                                                // Hall 2.
                                                case (7):
                                                    {
                                                        wlocation = 4;
                                                        break;
                                                    }
                                                // Kitchen: Dining, Hall 1, Basement, or leaving the
                                                // house, each with chance 1 in 4.
                                                case (8):
                                                    {
                                                        temp = r.Next(0, 4);
                                                        if (temp == 0)
                                                        {
                                                            wlocation = 5;
                                                        }
                                                        if (temp == 1)
                                                        {
                                                            wlocation = 1;
                                                        }
                                                        if (temp == 2)
                                                        {
                                                            wlocation = 6;
                                                        }
                                                        if (temp == 3)
                                                        {
                                                            wlocation = -1;
                                                            this.w_bad_timer = max_bad_timer;
                                                            this.warning = "An intruder has left the house.";
                                                            this.warning_time = max_warning_time;
                                                        }
                                                        break;
                                                    }
                                                // Garage: back to Basement or out of the house, each
                                                // with chance 1 in 2.
                                                case (9):
                                                    {
                                                        temp = r.Next(0, 2);
                                                        if (temp == 0)
                                                        {
                                                            wlocation = 6;
                                                        }
                                                        if (temp == 1)
                                                        {
                                                            wlocation = -1;
                                                            this.w_bad_timer = max_bad_timer;
                                                            this.warning = "An intruder has left the house.";
                                                            this.warning_time = max_warning_time;
                                                        }
                                                        break;
                                                    }
                                            }
                                            // A step onto the horse's room is cancelled; the timer
                                            // was refilled above, so the wolf then waits another
                                            // full max_move_timer before trying again.
                                            if (wlocation == hlocation && wlocation != -1)
                                            {
                                                wlocation = old;
                                            }
                                            // Static plays when the camera watches either the room
                                            // the wolf left or the one it entered, so an enemy
                                            // entering or leaving the watched room is covered by
                                            // static.
                                            if (looklocation == wlocation || old == looklocation)
                                            {
                                                cam_timer = cam_timer_constant;
                                            }
                                        }
                                    }
                                    // Room kill: when not hidden and no move is running, sharing a
                                    // room with the wolf starts the death countdown. During a move
                                    // myPos still names the starting room, but destPos is not
                                    // empty, so no kill is checked until the move ends.
                                    if (!(this.hidden) && destPos == "")
                                    {
                                        // Each test pairs a room index with its name, the same
                                        // mapping the phone uses for plocation.
                                        if (wlocation == 0 && myPos == "Office")
                                        {
                                            this.death = max_death;
                                            this.killer = "wolf";
                                        }
                                        if (wlocation == 1 && myPos == "Hall 1")
                                        {
                                            this.death = max_death;
                                            this.killer = "wolf";
                                        }
                                        if (wlocation == 2 && myPos == "Family")
                                        {
                                            this.death = max_death;
                                            this.killer = "wolf";
                                        }
                                        if (wlocation == 3 && myPos == "Bedroom")
                                        {
                                            this.death = max_death;
                                            this.killer = "wolf";
                                        }
                                        if (wlocation == 4 && myPos == "Hall 2")
                                        {
                                            this.death = max_death;
                                            this.killer = "wolf";
                                        }
                                        if (wlocation == 5 && myPos == "Dining")
                                        {
                                            this.death = max_death;
                                            this.killer = "wolf";
                                        }
                                        if (wlocation == 6 && myPos == "Basement")
                                        {
                                            this.death = max_death;
                                            this.killer = "wolf";
                                        }
                                        if (wlocation == 7 && myPos == "Bathroom")
                                        {
                                            this.death = max_death;
                                            this.killer = "wolf";
                                        }
                                        if (wlocation == 8 && myPos == "Kitchen")
                                        {
                                            this.death = max_death;
                                            this.killer = "wolf";
                                        }
                                        if (wlocation == 9 && myPos == "Garage")
                                        {
                                            this.death = max_death;
                                            this.killer = "wolf";
                                        }
                                    }
                                }
                                //if horse
                                if (h_active)
                                {
                                    // The horse runs the same spawn, step and kill logic as the
                                    // wolf with the two swapped; a change to one enemy needs the
                                    // same change to the other to keep them alike.
                                    if (h_bad_timer > 0)
                                    {
                                        h_bad_timer--;
                                    }


                                    //make horse appear
                                    if (h_bad_timer == 1)
                                    {
                                        // Spawn warning for the horse, same text and duration as
                                        // the wolf's.
                                        warning_time = max_warning_time;
                                        warning = "WARNING: Press A to View Intruder.";
                                        if (looklocation == hlocation)
                                        {
                                            cam_timer = cam_timer_constant;
                                        }
                                        // Another local that hides the map field; here the wolf's
                                        // room is the one excluded.
                                        int[] map = new Int32[10];
                                        for (int i = 0; i < 10; i++)
                                        {
                                            map[i] = 0;
                                        }

                                        if (wlocation != 0 && myPos != "Office" && destPos != "Office")
                                        {
                                            map[0] = 1;
                                        }
                                        if (wlocation != 1 && myPos != "Hall 1" && destPos != "Hall 1")
                                        {
                                            map[1] = 1;
                                        }
                                        if (wlocation != 2 && myPos != "Family" && destPos != "Family")
                                        {
                                            map[2] = 1;
                                        }
                                        if (wlocation != 3 && myPos != "Bedroom" && destPos != "Bedroom")
                                        {
                                            map[3] = 1;
                                        }
                                        if (wlocation != 4 && myPos != "Hall 2" && destPos != "Hall 2")
                                        {
                                            map[4] = 1;
                                        }
                                        if (wlocation != 5 && myPos != "Dining" && destPos != "Dining")
                                        {
                                            map[5] = 1;
                                        }
                                        if (wlocation != 6 && myPos != "Basement" && destPos != "Basement")
                                        {
                                            map[6] = 1;
                                        }
                                        if (wlocation != 7 && myPos != "Bathroom" && destPos != "Bathroom")
                                        {
                                            map[7] = 1;
                                        }
                                        if (wlocation != 8 && myPos != "Kitchen" && destPos != "Kitchen")
                                        {
                                            map[8] = 1;
                                        }
                                        if (wlocation != 9 && myPos != "Garage" && destPos != "Garage")
                                        {
                                            map[9] = 1;
                                        }
                                        // Same rejection loop as the wolf's, ending once a draw
                                        // hits an allowed room.
                                        while (hlocation == -1)
                                        {
                                            int temp = r.Next(0, 10);

                                            if (map[temp] == 1)
                                            {
                                                hlocation = temp;
                                            }
                                        }

                                        if (looklocation == hlocation)
                                        {
                                            cam_timer = cam_timer_constant;
                                        }
                                        // The camera jumps to the horse, and its first step is
                                        // max_move_timer updates away.
                                        looklocation = hlocation;
                                        h_move_timer = max_move_timer;
                                    }
                                    //move horse after time
                                    if (hlocation != -1)
                                    {
                                        if (h_move_timer > 0)
                                        {
                                            h_move_timer--;
                                        }
                                        if (h_move_timer == 0)
                                        {
                                            // Refilling before the step means the next step waits
                                            // a full max_move_timer even when this one is
                                            // cancelled.
                                            h_move_timer = max_move_timer;
                                            int temp = 0;
                                            int old = hlocation;
                                            switch (hlocation)
                                            {
                                                case (0):
                                                    {
                                                        hlocation = 4;
                                                        break;
                                                    }
                                                case (1):
                                                    {
                                                        temp = r.Next(0, 4);
                                                        if (temp == 0)
                                                        {
                                                            hlocation = 2;
                                                        }
                                                        if (temp == 1)
                                                        {
                                                            hlocation = 8;
                                                        }
                                                        if (temp == 2)
                                                        {
                                                            hlocation = 4;
                                                        }
                                                        if (temp == 3)
                                                        {
                                                            hlocation = -1;
                                                            this.h_bad_timer = max_bad_timer;
                                                            this.warning = "An intruder has left the house.";
                                                            this.warning_time = max_warning_time;
                                                        }
                                                        break;
                                                    }
                                                case (2):
                                                    {
                                                        temp = r.Next(0, 2);
                                                        if (temp == 0)
                                                        {
                                                            hlocation = 1;
                                                        }
                                                        if (temp == 1)
                                                        {
                                                            hlocation = 5;
                                                        }
                                                        break;
                                                    }
                                                case (3):
                                                    {
                                                        temp = r.Next(0, 2);
                                                        if (temp == 0)
                                                        {
                                                            hlocation = 4;
                                                        }
                                                        if (temp == 1)
                                                        {
                                                            hlocation = -1;
                                                            this.h_bad_timer = max_bad_timer;
                                                            this.warning = "An intruder has left the house.";
                                                            this.warning_time = max_warning_time;
                                                        }
                                                        break;
                                                    }
                                                case (4):
                                                    {
                                                        temp = r.Next(0, 4);
                                                        if (temp == 0)
                                                        {
                                                            hlocation = 1;
                                                        }
                                                        if (temp == 1)
                                                        {
                                                            hlocation = 7;
                                                        }
                                                        if (temp == 2)
                                                        {
                                                            hlocation = 3;
                                                        }
                                                        if (temp == 3)
                                                        {
                                                            hlocation = 0;
                                                        }
                                                        break;
                                                    }
                                                case (5):
                                                    {
                                                        temp = r.Next(0, 2);
                                                        if (temp == 0)
                                                        {
                                                            hlocation = 2;
                                                        }
                                                        if (temp == 1)
                                                        {
                                                            hlocation = 8;
                                                        }
                                                        break;
                                                    }
                                                case (6):
                                                    {
                                                        temp = r.Next(0, 2);
                                                        if (temp == 0)
                                                        {
                                                            hlocation = 8;
                                                        }
                                                        if (temp == 1)
                                                        {
                                                            hlocation = 9;
                                                        }
                                                        break;
                                                    }
                                                case (7):
                                                    {
                                                        hlocation = 4;
                                                        break;
                                                    }
                                                case (8):
                                                    {
                                                        temp = r.Next(0, 4);
                                                        if (temp == 0)
                                                        {
                                                            hlocation = 5;
                                                        }
                                                        if (temp == 1)
                                                        {
                                                            hlocation = 1;
                                                        }
                                                        if (temp == 2)
                                                        {
                                                            hlocation = 6;
                                                        }
                                                        if (temp == 3)
                                                        {
                                                            hlocation = -1;
                                                            this.h_bad_timer = max_bad_timer;
                                                            this.warning = "An intruder has left the house.";
                                                            this.warning_time = max_warning_time;
                                                        }
                                                        break;
                                                    }
                                                case (9):
                                                    {
                                                        temp = r.Next(0, 2);
                                                        if (temp == 0)
                                                        {
                                                            hlocation = 6;
                                                        }
                                                        if (temp == 1)
                                                        {
                                                            hlocation = -1;
                                                            this.h_bad_timer = max_bad_timer;
                                                            this.warning = "An intruder has left the house.";
                                                            this.warning_time = max_warning_time;
                                                        }
                                                        break;
                                                    }
                                            }
                                            // Cancelling a step onto the wolf keeps the two
                                            // enemies in different rooms, which Draw relies on
                                            // when choosing one camera picture.
                                            if (wlocation == hlocation && hlocation != -1)
                                            {
                                                hlocation = old;
                                            }
                                            // Same static rule as the wolf: the watched room
                                            // gaining or losing the horse refills cam_timer.
                                            if (looklocation == hlocation || old == looklocation)
                                            {
                                                cam_timer = cam_timer_constant;
                                            }
                                        }
                                    }
                                    // Horse room kill, under the same hidden and no-move
                                    // conditions as the wolf's.
                                    if (!(this.hidden) && destPos == "")
                                    {
                                        if (hlocation == 0 && myPos == "Office")
                                        {
                                            this.death = max_death;
                                            this.killer = "horse";
                                        }
                                        if (hlocation == 1 && myPos == "Hall 1")
                                        {
                                            this.death = max_death;
                                            this.killer = "horse";
                                        }
                                        if (hlocation == 2 && myPos == "Family")
                                        {
                                            this.death = max_death;
                                            this.killer = "horse";
                                        }
                                        if (hlocation == 3 && myPos == "Bedroom")
                                        {
                                            this.death = max_death;
                                            this.killer = "horse";
                                        }
                                        if (hlocation == 4 && myPos == "Hall 2")
                                        {
                                            this.death = max_death;
                                            this.killer = "horse";
                                        }
                                        if (hlocation == 5 && myPos == "Dining")
                                        {
                                            this.death = max_death;
                                            this.killer = "horse";
                                        }
                                        if (hlocation == 6 && myPos == "Basement")
                                        {
                                            this.death = max_death;
                                            this.killer = "horse";
                                        }
                                        if (hlocation == 7 && myPos == "Bathroom")
                                        {
                                            this.death = max_death;
                                            this.killer = "horse";
                                        }
                                        if (hlocation == 8 && myPos == "Kitchen")
                                        {
                                            this.death = max_death;
                                            this.killer = "horse";
                                        }
                                        if (hlocation == 9 && myPos == "Garage")
                                        {
                                            this.death = max_death;
                                            this.killer = "horse";
                                        }
                                    }
                                }
                                // Level 0 swaps its message once the snack is held; testing for
                                // the old text makes the swap happen only once.
                                if (level == 0 && have_snack && quest_update == "You're hungry. Get food from fridge.")
                                {
                                    quest_update = "You're tired. Go to bed.";
                                }

                                // need_count counts requested items and have_count counts collected
                                // ones. An item is only collected while it is requested, so have_count
                                // never goes above need_count. Level 1 gives 1 and 0 at the start, and
                                // the level is done when they are equal.
                                int need_count = 0;
                                int have_count = 0;

                                // Each set need flag adds one; level 8 sets all five, so
                                // need_count is 5 there.
                                if (need_snack)
                                {
                                    need_count++;
                                }
                                if (need_pawn)
                                {
                                    need_count++;
                                }
                                if (need_medicine)
                                {
                                    need_count++;
                                }
                                if (need_ball)
                                {
                                    need_count++;
                                }
                                if (need_game)
                                {
                                    need_count++;
                                }

                                // For level 6 with only the medicine held, need_count is 2 and
                                // have_count is 1, so the goal text below still lists the pawn.
                                if (have_snack)
                                {
                                    have_count++;
                                }
                                if (have_pawn)
                                {
                                    have_count++;
                                }
                                if (have_medicine)
                                {
                                    have_count++;
                                }
                                if (have_ball)
                                {
                                    have_count++;
                                }
                                if (have_game)
                                {
                                    have_count++;
                                }

                                // From level 1 on, the goal text is rebuilt on every update from
                                // the flags, so it lists exactly what is still missing.
                                if (level > 0)
                                {

                                    if (need_count > have_count)
                                    {
                                        // Items are listed in a fixed order, Snack, Pawn, Game,
                                        // Ball, Medicine, whatever order the level asked for them.
                                        // For level 5 with the snack held the text reads Spider
                                        // Wants: [Game].
                                        quest_update = "Spider Wants:";
                                        if (need_snack && !have_snack)
                                        {
                                            quest_update += " [Snack]";
                                        }
                                        if (need_pawn && !have_pawn)
                                        {
                                            quest_update += " [Pawn]";
                                        }
                                        if (need_game && !have_game)
                                        {
                                            quest_update += " [Game]";
                                        }
                                        if (need_ball && !have_ball)
                                        {
                                            quest_update += " [Ball]";
                                        }
                                        if (need_medicine && !have_medicine)
                                        {
                                            quest_update += " [Medicine]";
                                        }
                                        quest_update += ".";
                                    }

                                    // Once everything is held the goal points back to bed, where
                                    // the check below ends the level.
                                    if (have_count == need_count)
                                    {
                                        quest_update = "Return to bed.";
                                    }
                                }
                                // A level ends only under the covers with every request met. The
                                // need_count != 0 check stops a level that asked for nothing from
                                // finishing straight away. Level 8 is the last level, so it sets
                                // win instead of starting another cutscene.
                                if (myPos == "Bedroom" && myFace == "Covers" && need_count == have_count && need_count != 0)
                                {
                                    // Setting cutscene makes the next update run the setup for the
                                    // next level, since cutscenelength is already 0 after the last
                                    // Level_Start.
                                    if (level != 8)
                                    {
                                        quest_update = "";
                                        cutscene = true;
                                    }
                                    else
                                    {
                                        win = true;
                                    }
                                }

                                // Input is read once per gameplay update, after the enemy and goal
                                // checks and before the phone and move code that act on presses.
                                GetPlayerInput();
                                // The static sound plays once, on the frame the camera timer is
                                // refilled. The countdown just below lowers it the same frame, so the
                                // sound does not repeat.
                                if (cam_timer == cam_timer_constant && onPhone)
                                {
                                    sounds[5].Play();
                                }

                                // cam_timer falls one per update; at 0 Draw swaps the static for
                                // the picture.
                                if (cam_timer > 0)
                                {
                                    cam_timer--;
                                }

                                // Phone handling. While the phone is up the player's room is
                                // copied into plocation for the grid, A can close it, and the
                                // D-pad moves the camera.
                                if (onPhone)
                                {
                                    // Same name-to-index mapping as the enemy code. A myPos
                                    // outside these ten names leaves plocation as it was.
                                    switch (myPos)
                                    {
                                        case ("Office"):
                                            {
                                                plocation = 0;
                                                break;
                                            }
                                        case ("Hall 1"):
                                            {
                                                plocation = 1;
                                                break;
                                            }
                                        case ("Family"):
                                            {
                                                plocation = 2;
                                                break;
                                            }
                                        case ("Bedroom"):
                                            {
                                                plocation = 3;
                                                break;
                                            }
                                        case ("Hall 2"):
                                            {
                                                plocation = 4;
                                                break;
                                            }
                                        case ("Dining"):
                                            {
                                                plocation = 5;
                                                break;
                                            }
                                        case ("Basement"):
                                            {
                                                plocation = 6;
                                                break;
                                            }
                                        case ("Bathroom"):
                                            {
                                                plocation = 7;
                                                break;
                                            }
                                        case ("Kitchen"):
                                            {
                                                plocation = 8;
                                                break;
                                            }
                                        case ("Garage"):
                                            {
                                                plocation = 9;
                                                break;
                                            }
                                    }
                                    // A closes the phone only when it is fully raised, so it
                                    // cannot be closed partway up.
                                    if (A_pressed)
                                    {
                                        if (onPhone == true && phone_timer == phone_timer_constant)
                                        {
                                            onPhone = false;
                                        }
                                    }

                                    // The phone rises one step per update up to
                                    // phone_timer_constant; at 10 steps of 45 pixels it covers the
                                    // 450-pixel offset Draw uses.
                                    if (phone_timer < phone_timer_constant)
                                    {
                                        phone_timer++;
                                    }

                                    // The camera moves only once the static has ended, so each
                                    // press changes the room once and then waits
                                    // cam_timer_constant updates.
                                    if (cam_timer == 0)
                                    {
                                        // The camera grid is three squares wide: right and left
                                        // step by one within 0 to 9, so right from 2 reaches 3.
                                        if (right_pressed && looklocation < 9)
                                        {
                                            looklocation++;
                                            cam_timer = cam_timer_constant;
                                        }
                                        if (left_pressed && looklocation > 0)
                                        {
                                            looklocation--;
                                            cam_timer = cam_timer_constant;
                                        }
                                        // Up steps back three, allowed only from 3 upward, so from
                                        // 4 it reaches 1.
                                        if (up_pressed && looklocation > 2)
                                        {
                                            looklocation -= 3;
                                            cam_timer = cam_timer_constant;
                                        }
                                        // Down steps forward three, allowed only below 7, so from
                                        // 6 it reaches 9 and from 7, 8 or 9 it does nothing.
                                        if (down_pressed && looklocation < 7)
                                        {
                                            looklocation += 3;
                                            cam_timer = cam_timer_constant;
                                        }
                                    }
                                }
                                else
                                {
                                    // Off the phone it slides down one step per update;
                                    // DetermineCommands opens it again only once it reaches 0.
                                    if (phone_timer > 0)
                                    {
                                        phone_timer--;
                                    }
                                }

                                // New moves are read only when the player is idle and the phone is
                                // down.
                                if (inTransition == false && onPhone == false)
                                {
                                    DetermineCommands();
                                }

                                // A move started just above shows its first frame in this same
                                // update, since New_Move set inTransition and zeroed the timer.
                                if (inTransition)
                                {
                                    Transition();
                                }

                                // Back during play exits at once.
                                if (back_pressed)
                                {
                                    this.Exit();
                                }
                            }
                            else
                            {
                                // Death countdown: one step per update, while Draw changes the
                                // image at set counts and jumps the count from 669 to 650 and from
                                // 200 to 2.
                                this.death--;

                                // At 1 the level restarts: phone and camera state are cleared,
                                // then Level_Reset and Level_Start rebuild it with nothing
                                // collected.
                                if (this.death == 1)
                                {
                                    this.onPhone = false;
                                    this.phone_timer = 0;
                                    this.cam_timer = 0;
                                    // X_pressed is cleared because Level_Start calls New_Move,
                                    // which plays the door sound when X_pressed and showX are both
                                    // set.
                                    this.X_pressed = false;
                                    this.death = 0;
                                    // Level_Reset also puts both enemies outside with full timers,
                                    // so the restarted level gives the player the whole
                                    // max_bad_timer wait again.
                                    Level_Reset();
                                    Level_Start();
                                    // killer is read only by Draw during a countdown, so clearing
                                    // it here just readies the next death.
                                    this.killer = "";
                                }
                            }
                        }
                    }
                }
            }
            //winner                
            else
            {
                // After a win, Start on the claiming pad restarts from level 0. This reads the raw
                // pad state rather than the edge flags, and the frames stay loaded, so loading is
                // not set again.
                if (GamePad.GetState(myIndex).Buttons.Start == ButtonState.Pressed)
                {
                    win = false;
                    // level -1 with cutscene set repeats the first-run path: cutscenelength is 0,
                    // so the next update raises level to 0 and runs its setup.
                    level = -1;
                    hidden = false;
                    Level_Reset();
                    // The view returns to the dining frame, the same place the level 0 setup puts
                    // the player.
                    myView = Dining[18];
                    cutscene = true;
                }
            }
            // Lets the base class update any registered components after the game's own logic.
            base.Update(gameTime);
        }

        /// <summary>
        /// Draws one frame from the state Update left: loading tips, the title, the room view with
        /// the phone or move prompts, the death animation, or the end screen. The death branch also
        /// writes death and myView, so the animation depends on Draw running at each count.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(Color.Black);

            // Everything below is drawn in call order inside one batch, so later calls appear on
            // top of earlier ones.
            spriteBatch.Begin();
            if (!win)
            {
                // Shown on the frame between pad selection and the blocking load in the next
                // Update.
                if (loading)
                {
                    spriteBatch.DrawString(font, "Loading Images", new Vector2(200, 125), Color.Red);
                    spriteBatch.DrawString(font, "Don't be scared...", new Vector2(200, 150), Color.Red);

                    spriteBatch.DrawString(font, "TIPS:", new Vector2(100, 200), Color.GreenYellow);
                    spriteBatch.DrawString(font, "-Hide in bed or under ping pong table.", new Vector2(100, 225), Color.GreenYellow);
                    spriteBatch.DrawString(font, "-Check your phone for enemies.", new Vector2(100, 250), Color.GreenYellow);
                    spriteBatch.DrawString(font, "-Explore the house at start.", new Vector2(100, 275), Color.GreenYellow);
                    spriteBatch.DrawString(font, "-There is no time limit. Be patient.", new Vector2(100, 300), Color.GreenYellow);
                    spriteBatch.DrawString(font, "-Spooky music means enemies are close!", new Vector2(100, 325), Color.GreenYellow);



                }
                else
                {

                    // Title screen until a pad claims the game.
                    if (!thePlayer)
                    {
                        spriteBatch.DrawString(font, "Welcome to Appease the Spider!", new Vector2(150, 200), Color.Red);
                        spriteBatch.DrawString(font, "Press A on Any Controller.", new Vector2(150, 250), Color.Red);
                        spriteBatch.DrawString(font, "Press back to quit (scared?).", new Vector2(150, 300), Color.Red);

                    }
                    else
                    {
                        // Normal play and cutscenes draw the room view; a death countdown draws
                        // the death animation instead.
                        if (death == 0)
                        {
                            // The current view fills an 800 by 475 rectangle at the top left.
                            spriteBatch.Draw(myView, new Rectangle(0, 0, 800, 475), Color.White);
                            // Goal text is hidden while the phone is up so it does not cover the
                            // camera.
                            if (!onPhone && quest_update != "")
                            {
                                spriteBatch.DrawString(font, quest_update, new Vector2(150, 250), Color.White);
                            }
                            // The phone draws whenever it is even partly raised; the move prompts
                            // in the else branch draw only when phone_timer is 0, so the two never
                            // appear together.
                            if (phone_timer > 0)
                            {
                                // y = 450 - phone_timer * 45 slides the frame from 405 at step 1
                                // to 0 at step 10. Every phone element uses the same offset so
                                // they move as one.
                                spriteBatch.Draw(IPhone, new Rectangle(0, 450 - (phone_timer * 45), 1200, 500), Color.White);

                                //draw buttons
                                spriteBatch.Draw(DPAD, new Rectangle(210, 475 - (phone_timer * 45) + 250, 50, 50), Color.White);
                                // A sits 5 pixels right of the 50-pixel D-pad; fully raised, both
                                // are at y 275.
                                spriteBatch.Draw(A, new Rectangle(210 + 50 + 5, 475 - (phone_timer * 45) + 250, 50, 50), Color.White);

                                // Starts false each frame; one of the three picture rules below
                                // sets it when it matches looklocation.
                                show_image = false;
                                // Horse picture for the watched room, unless the horse is in the
                                // player's own room. plocation is refreshed each update while the
                                // phone is up.
                                if (looklocation == hlocation && plocation != hlocation)
                                {
                                    show_image = true;
                                    switch (looklocation)
                                    {
                                        case (0):
                                            {
                                                cam_image = Camera_Images[27];
                                                break;
                                            }
                                        case (1):
                                            {
                                                cam_image = Camera_Images[18];
                                                break;
                                            }
                                        case (2):
                                            {
                                                cam_image = Camera_Images[12];
                                                break;
                                            }
                                        case (3):
                                            {
                                                cam_image = Camera_Images[5];
                                                break;
                                            }
                                        case (4):
                                            {
                                                cam_image = Camera_Images[21];
                                                break;
                                            }
                                        case (5):
                                            {
                                                cam_image = Camera_Images[9];
                                                break;
                                            }
                                        case (6):
                                            {
                                                cam_image = Camera_Images[0];
                                                break;
                                            }
                                        case (7):
                                            {
                                                cam_image = Camera_Images[3];
                                                break;
                                            }
                                        case (8):
                                            {
                                                cam_image = Camera_Images[24];
                                                break;
                                            }
                                        case (9):
                                            {
                                                cam_image = Camera_Images[15];
                                                break;
                                            }
                                    }
                                }
                                // Wolf picture under the same rule. The enemies never share a
                                // room, so at most one of these two rules matches.
                                if (looklocation == wlocation && wlocation != plocation)
                                {
                                    show_image = true;
                                    switch (looklocation)
                                    {
                                        case (0):
                                            {
                                                cam_image = Camera_Images[28];
                                                break;
                                            }
                                        case (1):
                                            {
                                                cam_image = Camera_Images[19];
                                                break;
                                            }
                                        case (2):
                                            {
                                                cam_image = Camera_Images[13];
                                                break;
                                            }
                                        case (3):
                                            {
                                                cam_image = Camera_Images[6];
                                                break;
                                            }
                                        case (4):
                                            {
                                                cam_image = Camera_Images[22];
                                                break;
                                            }
                                        case (5):
                                            {
                                                cam_image = Camera_Images[10];
                                                break;
                                            }
                                        case (6):
                                            {
                                                cam_image = Camera_Images[1];
                                                break;
                                            }
                                        case (7):
                                            {
                                                cam_image = Camera_Images[4];
                                                break;
                                            }
                                        case (8):
                                            {
                                                cam_image = Camera_Images[25];
                                                break;
                                            }
                                        case (9):
                                            {
                                                cam_image = Camera_Images[16];
                                                break;
                                            }
                                    }
                                }
                                // Empty-room picture when neither the player nor an enemy is in
                                // the watched room. Watching the player's own room matches none of
                                // the three rules, which leads to the error caption.
                                if (looklocation != plocation && looklocation != hlocation && looklocation != wlocation)
                                {
                                    show_image = true;
                                    switch (looklocation)
                                    {
                                        case (0):
                                            {
                                                cam_image = Camera_Images[29];
                                                break;
                                            }
                                        case (1):
                                            {
                                                cam_image = Camera_Images[20];
                                                break;
                                            }
                                        case (2):
                                            {
                                                cam_image = Camera_Images[14];
                                                break;
                                            }
                                        case (3):
                                            {
                                                cam_image = Camera_Images[7];
                                                break;
                                            }
                                        case (4):
                                            {
                                                cam_image = Camera_Images[23];
                                                break;
                                            }
                                        case (5):
                                            {
                                                cam_image = Camera_Images[11];
                                                break;
                                            }
                                        case (6):
                                            {
                                                cam_image = Camera_Images[2];
                                                break;
                                            }
                                        case (7):
                                            {
                                                cam_image = Camera_Images[8];
                                                break;
                                            }
                                        case (8):
                                            {
                                                cam_image = Camera_Images[26];
                                                break;
                                            }
                                        case (9):
                                            {
                                                cam_image = Camera_Images[17];
                                                break;
                                            }
                                    }
                                }
                                // Caption for the watched room, using the same index-to-name
                                // mapping as Update.
                                switch (looklocation)
                                {
                                    case (0):
                                        {
                                            cam_text = "Office";
                                            break;
                                        }
                                    case (1):
                                        {
                                            cam_text = "Hall 1";
                                            break;
                                        }
                                    case (2):
                                        {
                                            cam_text = "Family";
                                            break;
                                        }
                                    case (3):
                                        {
                                            cam_text = "Bedroom";
                                            break;
                                        }
                                    case (4):
                                        {
                                            cam_text = "Hall 2";
                                            break;
                                        }
                                    case (5):
                                        {
                                            cam_text = "Dining";
                                            break;
                                        }
                                    case (6):
                                        {
                                            cam_text = "Basement";
                                            break;
                                        }
                                    case (7):
                                        {
                                            cam_text = "Bathroom";
                                            break;
                                        }
                                    case (8):
                                        {
                                            cam_text = "Kitchen";
                                            break;
                                        }
                                    case (9):
                                        {
                                            cam_text = "Garage";
                                            break;
                                        }
                                }

                                // The picture appears only after cam_timer reaches 0; until then
                                // static fills the box.
                                if (cam_timer == 0)
                                {
                                    if (show_image)
                                    {
                                        spriteBatch.Draw(cam_image, new Rectangle(320, 450 - (phone_timer * 45) + 70, 360, 260), Color.White);
                                    }
                                    else
                                    {
                                        // With no picture the caption is replaced and nothing is
                                        // drawn in the box.
                                        cam_text = "Error: S. Interferance";
                                    }
                                }
                                else
                                {
                                    // Static fills the same rectangle as the picture: 360 by 260
                                    // at x 320, y 70 when fully raised.
                                    spriteBatch.Draw(static1, new Rectangle(320, 450 - (phone_timer * 45) + 70, 360, 260), Color.White);
                                }
                                // The caption draws last, so it sits over the picture or the
                                // static.
                                spriteBatch.DrawString(font, cam_text, new Vector2(340, 450 - (phone_timer * 45) + 100), Color.Green);

                                // Ten-square map: squares 0 to 8 form a 3 by 3 grid of 40-pixel
                                // boxes, and square 9 sits alone in a fourth row under square 6,
                                // matching the camera's steps of 3.
                                for (int i = 0; i < 10; i++)
                                {
                                    int box_width = 40;
                                    int box_height = 40;
                                    int box_x = 0;
                                    int box_y = 0;
                                    // For example i = 5 gives column 2, row 1, so its box is at x
                                    // 200 + 80 = 280 and, fully raised, y 100 + 40 = 140.
                                    switch (i)
                                    {
                                        case (0):
                                            {
                                                box_x = 0;
                                                box_y = 0;
                                                break;
                                            }
                                        case (1):
                                            {
                                                box_x = box_width;
                                                box_y = 0;
                                                break;
                                            }
                                        case (2):
                                            {
                                                box_x = box_width * 2;
                                                box_y = 0;
                                                break;
                                            }
                                        case (3):
                                            {
                                                box_x = 0;
                                                box_y = box_height;
                                                break;
                                            }
                                        case (4):
                                            {
                                                box_x = box_width;
                                                box_y = box_height;
                                                break;
                                            }
                                        case (5):
                                            {
                                                box_x = box_width * 2;
                                                box_y = box_height;
                                                break;
                                            }
                                        case (6):
                                            {
                                                box_x = 0;
                                                box_y = box_height * 2;
                                                break;
                                            }
                                        case (7):
                                            {
                                                box_x = box_width;
                                                box_y = box_height * 2;
                                                break;
                                            }
                                        case (8):
                                            {
                                                box_x = box_width * 2;
                                                box_y = box_height * 2;
                                                break;
                                            }
                                        case (9):
                                            {
                                                box_x = 0;
                                                box_y = box_height * 3;
                                                break;
                                            }
                                    }
                                    // The watched square is drawn first and the loop continues, so
                                    // when the camera watches the player's own room that square
                                    // shows as viewing, not current.
                                    if (i == looklocation)
                                    {
                                        spriteBatch.Draw(viewing, new Rectangle(200 + box_x, 450 - (phone_timer * 45) + 100 + box_y, box_width, box_height), Color.White);
                                        continue;
                                    }
                                    // The player's square, when the camera is elsewhere.
                                    if (i == plocation)
                                    {
                                        spriteBatch.Draw(current, new Rectangle(200 + box_x, 450 - (phone_timer * 45) + 100 + box_y, box_width, box_height), Color.White);
                                        continue;
                                    }
                                    // Every other square is drawn as empty, enemy rooms included,
                                    // so the grid by itself shows no enemies.
                                    spriteBatch.Draw(empty, new Rectangle(200 + box_x, 450 - (phone_timer * 45) + 100 + box_y, box_width, box_height), Color.White);

                                }

                            }
                            else
                            {
                                // Prompts are recomputed from myPos and myFace on each draw. These
                                // tests are written separately from DetermineCommands, so adding
                                // or removing a move there needs the matching change here for the
                                // prompts to agree.
                                showRight = showLeft = showUp = showY = showX = showB = showA = false;
                                // No prompts during a walk or a cutscene, or while onPhone is set
                                // before the phone has moved.
                                if (inTransition == false && onPhone == false && cutscene == false)
                                {
                                    // B is offered when hidden, to come out again.
                                    if (hidden)
                                    {
                                        showB = true;
                                    }
                                    // A, which opens the phone, is offered whenever the player is
                                    // idle.
                                    showA = true;
                                    // Facing the bed or the table also offers B, to hide.
                                    if (myFace == "Bed" || myFace == "Table")
                                    {
                                        showB = true;
                                    }
                                    // Y shows only at an item spot whose item the level still
                                    // needs and the player does not yet hold.
                                    if (
                                        ((myFace == "Chess" && (need_pawn && !have_pawn))
                                        || (myFace == "Table" && (need_ball && !have_ball))
                                        || (myFace == "Closet" && (need_game && !have_game))
                                        || (myFace == "Sink" && (need_medicine && !have_medicine))
                                        || (myFace == "Fridge" && (need_snack && !have_snack))))
                                    {
                                        showY = true;
                                    }
                                    // X is offered at facings with a door the player can open and
                                    // walk through.
                                    if (myFace == "Bedroom" || myFace == "Door"
                                        || (myFace == "Hall 2" && myPos != "Hall 1") || (myPos == "Hall 2" && myFace != "Hall 1") ||
                                            myFace == "Garage" || (myFace == "Basement" && myPos == "Garage"))
                                    {
                                        showX = true;
                                    }
                                    // Up is offered at open doorways, with each pair of
                                    // neighbouring rooms listed in both directions.
                                    if ((myFace == "Hall 1" && myPos == "Hall 2") || (myFace == "Hall 2" && myPos == "Hall 1")
                                        || (myFace == "Family" && myPos == "Hall 1") || (myFace == "Hall 1" && myPos == "Family")
                                        || (myFace == "Dining" && myPos == "Family") || (myFace == "Family" && myPos == "Dining")
                                        || (myFace == "Kitchen" && myPos == "Dining") || (myFace == "Dining" && myPos == "Kitchen")
                                        || (myFace == "Hall 1" && myPos == "Kitchen") || (myFace == "Kitchen" && myPos == "Hall 1")
                                        || (myFace == "Basement" && myPos == "Kitchen") || (myFace == "Kitchen" && myPos == "Basement"))
                                    {
                                        showUp = true;
                                    }
                                    // Right and left are offered at every facing in Hall 1, Hall
                                    // 2, Kitchen and Family, and only at the listed facings in the
                                    // other rooms.
                                    if ((myPos == "Hall 1" || myPos == "Hall 2" || myPos == "Kitchen" || myPos == "Family")
                                        || (myFace == "Hall 2" && myPos == "Bathroom") || (myPos == "Bedroom" && myFace == "Bed")
                                        || (myPos == "Office" && myFace == "Hall 2") || (myPos == "Dining" && myFace == "Kitchen")
                                        || (myPos == "Basement" && myFace == "Kitchen") || (myPos == "Garage" && myFace == "Table"))
                                    {
                                        showRight = true;
                                    }
                                    if ((myPos == "Hall 1" || myPos == "Hall 2" || myPos == "Kitchen" || myPos == "Family")
                                        || (myFace == "Sink" && myPos == "Bathroom") || (myPos == "Bedroom" && myFace == "Door") || (myPos == "Office" && myFace == "Closet")
                                        || (myPos == "Dining" && myFace == "Family")
                                        || (myPos == "Basement" && myFace == "Garage") || (myPos == "Garage" && myFace == "Basement"))
                                    {
                                        showLeft = true;
                                    }
                                }

                                //draw commands
                                if (showA)
                                {
                                    // A sits at 500, 350 with Y above it, X to the left and B to
                                    // the right; the three arrows form a cross around 325 to 400
                                    // across and 300 to 375 down.
                                    spriteBatch.Draw(A, new Rectangle(500, 350, 50, 50), Color.White);
                                }
                                if (showB)
                                {
                                    spriteBatch.Draw(B, new Rectangle(550, 330, 50, 50), Color.White);
                                }
                                if (showY)
                                {
                                    spriteBatch.Draw(Y, new Rectangle(500, 300, 50, 50), Color.White);
                                }
                                if (showX)
                                {
                                    spriteBatch.Draw(X, new Rectangle(450, 330, 50, 50), Color.White);
                                }
                                if (showUp)
                                {
                                    spriteBatch.Draw(up_arrow, new Rectangle(325, 300, 50, 25), Color.White);
                                }
                                if (showLeft)
                                {
                                    spriteBatch.Draw(left_arrow, new Rectangle(300, 325, 25, 50), Color.White);
                                }
                                if (showRight)
                                {
                                    spriteBatch.Draw(right_arrow, new Rectangle(375, 325, 25, 50), Color.White);
                                }


                            }
                            // Warnings draw over both the view and the phone until warning_time
                            // runs out.
                            if (warning_time > 0)
                            {
                                spriteBatch.DrawString(font, warning, new Vector2(150, 150), Color.Orange);
                            }
                            // The hidden banner shows only when the player is idle in hiding with
                            // the phone down.
                            if (hidden && !cutscene && !onPhone && !inTransition)
                            {
                                spriteBatch.DrawString(font, "YOU ARE WELL HIDDEN.", new Vector2(200, 75), Color.Orange);
                            }

                        }
                        else
                        {
                            // Death animation keyed to exact counts: the killer's four scare
                            // frames at 699, 689, 679 and 669, a jump to 650, the dark room at
                            // 640, the seven Lose frames from 500 to 375, dark again at 350, then
                            // a jump to 2 at 200.
                            switch (death)
                            {
                                // The roar plays once, on the first step: death starts at 700 and
                                // the first decrement in Update makes 699.
                                case (699):
                                    {
                                        sounds[0].Play();
                                        // killer holds one value, so exactly one of these tests
                                        // sets the first scare frame.
                                        if (killer == "wolf")
                                        {
                                            myView = Scares[25];
                                        }
                                        if (killer == "horse")
                                        {
                                            myView = Scares[21];
                                        }
                                        if (killer == "wolf_door")
                                        {
                                            myView = Scares[0];
                                        }
                                        if (killer == "horse_door")
                                        {
                                            myView = Scares[5];
                                        }
                                        break;
                                    }
                                case (689):
                                    {
                                        if (killer == "wolf")
                                        {
                                            myView = Scares[26];
                                        }
                                        if (killer == "horse")
                                        {
                                            myView = Scares[22];
                                        }
                                        if (killer == "wolf_door")
                                        {
                                            myView = Scares[2];
                                        }
                                        if (killer == "horse_door")
                                        {
                                            myView = Scares[7];
                                        }
                                        break;
                                    }
                                case (679):
                                    {
                                        if (killer == "wolf")
                                        {
                                            myView = Scares[27];
                                        }
                                        if (killer == "horse")
                                        {
                                            myView = Scares[23];
                                        }
                                        if (killer == "wolf_door")
                                        {
                                            myView = Scares[3];
                                        }
                                        if (killer == "horse_door")
                                        {
                                            myView = Scares[8];
                                        }
                                        break;
                                    }
                                case (669):
                                    {
                                        if (killer == "wolf")
                                        {
                                            myView = Scares[28];
                                        }
                                        if (killer == "horse")
                                        {
                                            myView = Scares[24];
                                        }
                                        if (killer == "wolf_door")
                                        {
                                            myView = Scares[4];
                                        }
                                        if (killer == "horse_door")
                                        {
                                            myView = Scares[9];
                                        }
                                        // Jumping to 650 ends the scare early: the fourth frame
                                        // stays from 669 until the dark room at 640, ten updates
                                        // after the jump.
                                        death = 650;
                                        break;
                                    }
                                // The dark bedroom holds from 640 down to 500, 140 updates.
                                case (640):
                                    {
                                        myView = Beginning[5];
                                        break;
                                    }
                                // The first Lose frame holds 50 updates, from 500 to 450; the rest
                                // change every 15.
                                case (500):
                                    {
                                        myView = Lose[0];
                                        break;
                                    }
                                case (450):
                                    {
                                        myView = Lose[1];
                                        break;
                                    }
                                case (435):
                                    {
                                        myView = Lose[2];
                                        break;
                                    }
                                case (420):
                                    {
                                        myView = Lose[3];
                                        break;
                                    }
                                case (405):
                                    {
                                        myView = Lose[4];
                                        break;
                                    }
                                case (390):
                                    {
                                        myView = Lose[5];
                                        break;
                                    }
                                case (375):
                                    {
                                        myView = Lose[6];
                                        break;
                                    }
                                // Dark again from 350 until the jump at 200.
                                case (350):
                                    {
                                        myView = Beginning[5];
                                        break;
                                    }
                                case (200):
                                    {
                                        // Setting 2 rather than 1 leaves the restart to Update,
                                        // which lowers it to 1 on its next step and rebuilds the
                                        // level.
                                        this.death = 2;
                                        break;
                                    }
                            }

                            // myView keeps its last image between counts, so each frame stays
                            // until the next case replaces it.
                            spriteBatch.Draw(myView, new Rectangle(0, 0, 800, 475), Color.White);
                        }
                    }
                }
            }
            else
            {
                // End screen after level 8, held until Update sees Start on the claiming pad.
                spriteBatch.DrawString(font, "You have survived!", new Vector2(150, 200), Color.Red);
                spriteBatch.DrawString(font, "Thanks so much for playing.", new Vector2(150, 250), Color.Red);
                spriteBatch.DrawString(font, "Press Start to play again.", new Vector2(150, 300), Color.Red);

            }
            // Ends the batch, which submits everything queued since Begin.
            spriteBatch.End();
            // Lets the base class draw any registered components after the game's own frame.
            base.Draw(gameTime);
        }

        /// <summary>
        /// Advances the running move by one update: every constant_sequence_time updates it shows
        /// the next Sequence frame, and at end_sequence it moves the player to the destination.
        /// With 15 updates per frame and end_sequence 4, frame 0 shows on the first call and the
        /// move ends on call 61.
        /// </summary>
        public void Transition()
        {
            // The countdown runs on every call, so a frame changes only once this reaches 0.
            sequence_timer--;
            // <= rather than == covers the first call, when New_Move's 0 has just become -1.
            if (sequence_timer <= 0)
            {
                sequence_timer = constant_sequence_time;
                current_sequence++;
                // myView changes only on these steps, so each frame stays on screen for the full
                // interval.
                myView = Sequence[current_sequence];
                // On the last frame the move commits: myFace and myPos take the destination, and
                // inTransition is cleared so DetermineCommands runs again next update.
                if (current_sequence == end_sequence)
                {
                    myFace = destFace;
                    myPos = destPos;
                    // An empty destPos reopens the room kill checks and drops the old destination
                    // from the spawn exclusions.
                    destPos = "";
                    inTransition = false;
                }
            }
        }

        /// <summary>
        /// Prepares a move before the caller fills Sequence and sets end_sequence, destPos and
        /// destFace: it plays the door sound for X moves, sets the frame interval and rewinds the
        /// counters so Transition starts at frame 0.
        /// </summary>
        public void New_Move()
        {
            // Within DetermineCommands only the X branch runs with X_pressed set, because the
            // presses are tested in an else-if chain, so turns, walks, hides and pickups start
            // silently.
            if (X_pressed && showX)
            {
                sounds[1].Play();
            }
            // Every move plays at 15 updates per frame, including the level start and the pickups.
            constant_sequence_time = 15;
            inTransition = true;
            // -1 and 0 together make the first Transition call show Sequence[0] at once.
            current_sequence = -1;
            sequence_timer = 0;
            door_fail_in = 0;
            door_fail_out = 0;
        }

        /// <summary>
        /// Turns one new press into a move. Presses are tested in a fixed order, right, left, up,
        /// X, Y, A, B, and only the first set one acts. myPos and myFace change only when
        /// Transition ends, so at most one branch matches a press.
        /// </summary>
        public void DetermineCommands()
        {
            // Right turns in place inside a room and ends facing the next direction, for example
            // Dining facing Kitchen turns to face Family.
            if (right_pressed)
            {
                if (myPos == "Garage")
                {
                    if (myFace == "Table")
                    {
                        New_Move();
                        Sequence[0] = Garage[28];
                        Sequence[1] = Garage[29];
                        Sequence[2] = Garage[30];
                        Sequence[3] = Garage[31];
                        Sequence[4] = Garage[32];
                        Sequence[5] = Garage[0];
                        end_sequence = 5;
                        destFace = "Basement";
                        destPos = "Garage";
                    }
                }
                // The basement turn from Kitchen to Garage plays the Garage to Kitchen frames
                // backwards.
                if (myPos == "Basement")
                {
                    if (myFace == "Kitchen")
                    {
                        New_Move();
                        Sequence[0] = Basement[28];
                        Sequence[1] = Basement[27];
                        Sequence[2] = Basement[26];
                        Sequence[3] = Basement[25];
                        Sequence[4] = Basement[24];
                        end_sequence = 4;
                        destFace = "Garage";
                        destPos = "Basement";

                    }
                }
                // The Kitchen turns cycle Dining, Fridge, Basement, Hall 1 and back to Dining with
                // right; left runs the same cycle the other way.
                if (myPos == "Kitchen")
                {
                    if (myFace == "Dining")
                    {
                        New_Move();
                        Sequence[0] = Kitchen[10];
                        Sequence[1] = Kitchen[9];
                        Sequence[2] = Kitchen[8];
                        Sequence[3] = Kitchen[7];
                        Sequence[4] = Kitchen[5];
                        end_sequence = 4;
                        destPos = "Kitchen";
                        destFace = "Fridge";
                    }
                    if (myFace == "Fridge")
                    {
                        New_Move();
                        Sequence[0] = Kitchen[2];
                        Sequence[1] = Kitchen[1];
                        Sequence[2] = Kitchen[0];
                        Sequence[3] = Kitchen[3];
                        end_sequence = 3;
                        destPos = "Kitchen";
                        destFace = "Basement";

                    }
                    if (myFace == "Basement")
                    {
                        New_Move();
                        Sequence[0] = Kitchen[12];
                        Sequence[1] = Kitchen[11];
                        Sequence[2] = Kitchen[6];
                        end_sequence = 2;
                        destPos = "Kitchen";
                        destFace = "Hall 1";
                    }
                    if (myFace == "Hall 1")
                    {
                        New_Move();
                        Sequence[0] = Kitchen[13];
                        Sequence[1] = Kitchen[14];
                        Sequence[2] = Kitchen[15];
                        Sequence[3] = Kitchen[16];
                        Sequence[4] = Kitchen[4];
                        end_sequence = 4;
                        destPos = "Kitchen";
                        destFace = "Dining";
                    }
                }
                // Dining has two facings, so right and left each offer the one turn between them.
                if (myPos == "Dining")
                {
                    if (myFace == "Kitchen")
                    {
                        New_Move();
                        Sequence[0] = Dining[19];
                        Sequence[1] = Dining[20];
                        Sequence[2] = Dining[21];
                        Sequence[3] = Dining[22];
                        Sequence[4] = Dining[17];
                        end_sequence = 4;
                        destPos = "Dining";
                        destFace = "Family";
                    }
                }
                // Family cycles Chess, Dining, Hall 1 with right and the reverse with left.
                if (myPos == "Family")
                {
                    if (myFace == "Chess")
                    {
                        New_Move();
                        Sequence[0] = Family[0];
                        Sequence[1] = Family[1];
                        Sequence[2] = Family[2];
                        Sequence[3] = Family[3];
                        Sequence[4] = Family[8];
                        end_sequence = 4;
                        destFace = "Dining";
                        destPos = "Family";
                    }
                    if (myFace == "Dining")
                    {
                        New_Move();
                        Sequence[0] = Family[4];
                        Sequence[1] = Family[5];
                        Sequence[2] = Family[6];
                        Sequence[3] = Family[9];
                        end_sequence = 3;
                        destFace = "Hall 1";
                        destPos = "Family";
                    }
                    if (myFace == "Hall 1")
                    {
                        New_Move();
                        Sequence[0] = Family[25];
                        Sequence[1] = Family[26];
                        Sequence[2] = Family[27];
                        Sequence[3] = Family[28];
                        Sequence[4] = Family[7];
                        end_sequence = 4;
                        destFace = "Chess";
                        destPos = "Family";
                    }
                }
                // Hall 1 cycles Kitchen, Hall 2, Family with right and the reverse with left.
                if (myPos == "Hall 1")
                {
                    if (myFace == "Kitchen")
                    {
                        New_Move();
                        Sequence[0] = Hall_1[28];
                        Sequence[1] = Hall_1[29];
                        Sequence[2] = Hall_1[30];
                        Sequence[3] = Hall_1[1];
                        end_sequence = 3;
                        destFace = "Hall 2";
                        destPos = "Hall 1";
                    }
                    if (myFace == "Hall 2")
                    {
                        New_Move();
                        Sequence[0] = Hall_1[24];
                        Sequence[1] = Hall_1[25];
                        Sequence[2] = Hall_1[26];
                        Sequence[3] = Hall_1[27];
                        Sequence[4] = Hall_1[0];
                        end_sequence = 4;
                        destFace = "Family";
                        destPos = "Hall 1";
                    }
                    if (myFace == "Family")
                    {
                        New_Move();
                        Sequence[0] = Hall_1[3];
                        Sequence[1] = Hall_1[4];
                        Sequence[2] = Hall_1[5];
                        Sequence[3] = Hall_1[6];
                        Sequence[4] = Hall_1[2];
                        end_sequence = 4;
                        destFace = "Kitchen";
                        destPos = "Hall 1";
                    }

                }

                // Bathroom right turns from the door to the sink, where the medicine pickup waits.
                if (myPos == "Bathroom")
                {
                    if (myFace == "Hall 2")
                    {
                        New_Move();
                        Sequence[0] = Bathroom[11];
                        Sequence[1] = Bathroom[12];
                        Sequence[2] = Bathroom[10];
                        end_sequence = 2;
                        destFace = "Sink";
                        destPos = "Bathroom";
                    }
                }
                // Office right turns from the door to the closet, where the game pickup waits.
                if (myPos == "Office")
                {
                    if (myFace == "Hall 2")
                    {
                        New_Move();
                        Sequence[0] = Office[11];
                        Sequence[1] = Office[12];
                        Sequence[2] = Office[13];
                        Sequence[3] = Office[14];
                        Sequence[4] = Office[0];
                        end_sequence = 4;
                        destFace = "Closet";
                        destPos = "Office";
                    }
                }

                // Bedroom right turns from the bed to the door.
                if (myPos == "Bedroom")
                {
                    if (myFace == "Bed")
                    {
                        New_Move();
                        Sequence[0] = Bedroom[9];
                        Sequence[1] = Bedroom[10];
                        Sequence[2] = Bedroom[11];
                        Sequence[3] = Bedroom[8];
                        destFace = "Door";
                        destPos = "Bedroom";
                        end_sequence = 3;
                    }
                }

                // Hall 2 cycles Bedroom, Office, Hall 1, Bathroom with right and runs the same
                // ring backwards with left.
                if (myPos == "Hall 2")
                {
                    if (myFace == "Bedroom")
                    {
                        New_Move();
                        Sequence[0] = Hall_2[57];
                        Sequence[1] = Hall_2[56];
                        Sequence[2] = Hall_2[55];
                        Sequence[3] = Hall_2[54];
                        Sequence[4] = Hall_2[9];
                        end_sequence = 4;
                        destPos = "Hall 2";
                        destFace = "Office";
                    }
                    if (myFace == "Office")
                    {
                        New_Move();
                        Sequence[0] = Hall_2[53];
                        Sequence[1] = Hall_2[52];
                        Sequence[2] = Hall_2[51];
                        Sequence[3] = Hall_2[8];
                        end_sequence = 3;
                        destPos = "Hall 2";
                        destFace = "Hall 1";
                    }
                    if (myFace == "Hall 1")
                    {
                        New_Move();
                        Sequence[0] = Hall_2[2];
                        Sequence[1] = Hall_2[1];
                        Sequence[2] = Hall_2[0];
                        Sequence[3] = Hall_2[7];
                        end_sequence = 3;
                        destPos = "Hall 2";
                        destFace = "Bathroom";
                    }
                    if (myFace == "Bathroom")
                    {
                        New_Move();
                        Sequence[0] = Hall_2[6];
                        Sequence[1] = Hall_2[5];
                        Sequence[2] = Hall_2[4];
                        Sequence[3] = Hall_2[3];
                        Sequence[4] = Hall_2[57];
                        end_sequence = 4;
                        destFace = "Bedroom";
                        destPos = "Hall 2";
                    }
                }

            }//END OF RIGHT PRESSED
            else if (left_pressed)
            {
                // Left mirrors right: mostly the same turn frames in reverse order, ending on the
                // opposite facing.
                if (myPos == "Garage")
                {
                    if (myFace == "Basement")
                    {
                        New_Move();
                        Sequence[0] = Garage[32];
                        Sequence[1] = Garage[31];
                        Sequence[2] = Garage[30];
                        Sequence[3] = Garage[29];
                        Sequence[4] = Garage[28];
                        Sequence[5] = Garage[1];
                        end_sequence = 5;
                        destFace = "Table";
                        destPos = "Garage";
                    }
                }
                // The basement left turn adds frame 30 as its last frame, the basement facing
                // frame that the garage door walk also ends on.
                if (myPos == "Basement")
                {
                    if (myFace == "Garage")
                    {
                        New_Move();
                        Sequence[0] = Basement[25];
                        Sequence[1] = Basement[26];
                        Sequence[2] = Basement[27];
                        Sequence[3] = Basement[28];
                        Sequence[4] = Basement[30];
                        end_sequence = 4;
                        destFace = "Kitchen";
                        destPos = "Basement";
                    }
                }
                // Kitchen left from Hall 1 to Basement reverses the two door frames that right
                // from Basement uses.
                if (myPos == "Kitchen")
                {
                    if (myFace == "Hall 1")
                    {
                        New_Move();
                        Sequence[0] = Kitchen[11];
                        Sequence[1] = Kitchen[12];
                        Sequence[2] = Kitchen[3];
                        end_sequence = 2;
                        destPos = "Kitchen";
                        destFace = "Basement";
                    }
                    if (myFace == "Dining")
                    {
                        New_Move();
                        Sequence[0] = Kitchen[16];
                        Sequence[1] = Kitchen[15];
                        Sequence[2] = Kitchen[14];
                        Sequence[3] = Kitchen[13];
                        Sequence[4] = Kitchen[6];
                        end_sequence = 4;
                        destPos = "Kitchen";
                        destFace = "Hall 1";
                    }
                    if (myFace == "Basement")
                    {
                        New_Move();
                        Sequence[0] = Kitchen[0];
                        Sequence[1] = Kitchen[1];
                        Sequence[2] = Kitchen[2];
                        Sequence[3] = Kitchen[5];
                        end_sequence = 3;
                        destPos = "Kitchen";
                        destFace = "Fridge";
                    }
                    if (myFace == "Fridge")
                    {
                        New_Move();
                        Sequence[0] = Kitchen[7];
                        Sequence[1] = Kitchen[8];
                        Sequence[2] = Kitchen[9];
                        Sequence[3] = Kitchen[10];
                        Sequence[4] = Kitchen[4];
                        end_sequence = 4;
                        destPos = "Kitchen";
                        destFace = "Dining";
                    }
                }
                // Dining left turns from Family back to Kitchen with the same four door frames in
                // reverse.
                if (myPos == "Dining")
                {
                    if (myFace == "Family")
                    {
                        New_Move();
                        Sequence[0] = Dining[22];
                        Sequence[1] = Dining[21];
                        Sequence[2] = Dining[20];
                        Sequence[3] = Dining[19];
                        Sequence[4] = Dining[18];
                        end_sequence = 4;
                        destPos = "Dining";
                        destFace = "Kitchen";
                    }
                }
                // Family left moves through Chess, Hall 1 and Dining in the order opposite to
                // right.
                if (myPos == "Family")
                {
                    if (myFace == "Chess")
                    {
                        New_Move();
                        Sequence[0] = Family[28];
                        Sequence[1] = Family[27];
                        Sequence[2] = Family[26];
                        Sequence[3] = Family[25];
                        Sequence[4] = Family[9];
                        end_sequence = 4;
                        destFace = "Hall 1";
                        destPos = "Family";
                    }
                    if (myFace == "Dining")
                    {
                        New_Move();
                        Sequence[0] = Family[3];
                        Sequence[1] = Family[2];
                        Sequence[2] = Family[1];
                        Sequence[3] = Family[0];
                        Sequence[4] = Family[7];
                        end_sequence = 4;
                        destFace = "Chess";
                        destPos = "Family";
                    }
                    if (myFace == "Hall 1")
                    {
                        New_Move();
                        Sequence[0] = Family[6];
                        Sequence[1] = Family[5];
                        Sequence[2] = Family[4];
                        Sequence[3] = Family[8];
                        end_sequence = 3;
                        destFace = "Dining";
                        destPos = "Family";
                    }
                }
                // Hall 1 left reverses the right turns, ending facing Kitchen, Family or Hall 2.
                if (myPos == "Hall 1")
                {
                    if (myFace == "Hall 2")
                    {
                        New_Move();
                        Sequence[0] = Hall_1[30];
                        Sequence[1] = Hall_1[29];
                        Sequence[2] = Hall_1[28];
                        Sequence[3] = Hall_1[2];
                        end_sequence = 3;
                        destFace = "Kitchen";
                        destPos = "Hall 1";
                    }
                    if (myFace == "Kitchen")
                    {
                        New_Move();
                        Sequence[0] = Hall_1[6];
                        Sequence[1] = Hall_1[5];
                        Sequence[2] = Hall_1[4];
                        Sequence[3] = Hall_1[3];
                        Sequence[4] = Hall_1[0];
                        end_sequence = 4;
                        destFace = "Family";
                        destPos = "Hall 1";
                    }
                    if (myFace == "Family")
                    {
                        New_Move();
                        Sequence[0] = Hall_1[27];
                        Sequence[1] = Hall_1[26];
                        Sequence[2] = Hall_1[25];
                        Sequence[3] = Hall_1[24];
                        Sequence[4] = Hall_1[1];
                        end_sequence = 4;
                        destFace = "Hall 2";
                        destPos = "Hall 1";
                    }

                }
                // Bathroom left turns from the sink back to the door.
                if (myPos == "Bathroom")
                {
                    if (myFace == "Sink")
                    {
                        New_Move();
                        Sequence[0] = Bathroom[26];
                        Sequence[1] = Bathroom[27];
                        Sequence[2] = Bathroom[9];
                        end_sequence = 2;
                        destFace = "Hall 2";
                        destPos = "Bathroom";
                    }
                }
                // Office left turns from the closet back to the door.
                if (myPos == "Office")
                {
                    if (myFace == "Closet")
                    {
                        New_Move();
                        Sequence[0] = Office[14];
                        Sequence[1] = Office[13];
                        Sequence[2] = Office[12];
                        Sequence[3] = Office[11];
                        Sequence[4] = Office[1];
                        end_sequence = 4;
                        destFace = "Hall 2";
                        destPos = "Office";
                    }
                }
                // Bedroom left turns from the door back to the bed.
                if (myPos == "Bedroom")
                {
                    if (myFace == "Door")
                    {
                        New_Move();

                        // Slots are filled in reverse index order; the result is the bed-to-door
                        // turn played backwards, ending on the bed frame.
                        Sequence[3] = Bedroom[0];
                        Sequence[2] = Bedroom[9];
                        Sequence[1] = Bedroom[10];
                        Sequence[0] = Bedroom[11];
                        destFace = "Bed";
                        destPos = "Bedroom";
                        end_sequence = 3;
                    }
                }

                // Hall 2 left reverses the right ring: Bathroom to Hall 1, Hall 1 to Office,
                // Office to Bedroom, Bedroom to Bathroom.
                if (myPos == "Hall 2")
                {
                    if (myFace == "Bathroom")
                    {
                        New_Move();

                        Sequence[0] = Hall_2[0];
                        Sequence[1] = Hall_2[1];
                        Sequence[2] = Hall_2[2];
                        Sequence[3] = Hall_2[8];
                        destFace = "Hall 1";
                        destPos = "Hall 2";
                        end_sequence = 3;

                    }
                    if (myFace == "Hall 1")
                    {
                        New_Move();
                        Sequence[0] = Hall_2[51];
                        Sequence[1] = Hall_2[52];
                        Sequence[2] = Hall_2[53];
                        Sequence[3] = Hall_2[9];
                        destFace = "Office";
                        destPos = "Hall 2";
                        end_sequence = 3;
                    }
                    if (myFace == "Office")
                    {
                        New_Move();
                        Sequence[0] = Hall_2[54];
                        Sequence[1] = Hall_2[55];
                        Sequence[2] = Hall_2[56];
                        Sequence[3] = Hall_2[57];
                        end_sequence = 3;
                        destFace = "Bedroom";
                        destPos = "Hall 2";
                    }
                    if (myFace == "Bedroom")
                    {
                        New_Move();
                        Sequence[0] = Hall_2[3];
                        Sequence[1] = Hall_2[4];
                        Sequence[2] = Hall_2[5];
                        Sequence[3] = Hall_2[6];
                        Sequence[4] = Hall_2[7];
                        destFace = "Bathroom";
                        destPos = "Hall 2";
                        end_sequence = 4;
                    }

                }
            }//END OF LEFT PRESSED
            else if (up_pressed)
            {
                // Up walks forward through an open doorway into the next room and ends in destPos
                // facing onward; for example Dining facing Kitchen plays 12 frames and ends in
                // Kitchen facing Hall 1.
                if (myPos == "Basement")
                {
                    if (myFace == "Kitchen")
                    {
                        New_Move();
                        Sequence[0] = Basement[16];
                        Sequence[1] = Basement[17];
                        Sequence[2] = Basement[18];
                        Sequence[3] = Basement[19];
                        Sequence[4] = Basement[20];
                        Sequence[5] = Basement[21];
                        Sequence[6] = Basement[22];
                        Sequence[7] = Basement[23];
                        Sequence[8] = Kitchen[4];
                        end_sequence = 8;
                        destPos = "Kitchen";
                        destFace = "Dining";
                    }
                }
                // The Kitchen has three open doorways, into Dining, Basement and Hall 1, one for
                // each of those facings.
                if (myPos == "Kitchen")
                {
                    if (myFace == "Dining")
                    {
                        New_Move();
                        Sequence[0] = Kitchen[27];
                        Sequence[1] = Kitchen[28];
                        Sequence[2] = Kitchen[29];
                        Sequence[3] = Kitchen[30];
                        Sequence[4] = Kitchen[31];
                        Sequence[5] = Kitchen[32];
                        Sequence[6] = Kitchen[33];
                        Sequence[7] = Kitchen[34];
                        Sequence[8] = Kitchen[35];
                        Sequence[9] = Kitchen[36];
                        Sequence[10] = Kitchen[37];
                        Sequence[11] = Dining[17];
                        end_sequence = 11;
                        destPos = "Dining";
                        destFace = "Family";
                    }
                    // The walk down to the basement ends facing Garage, with the basement facing
                    // frame as its last frame.
                    if (myFace == "Basement")
                    {
                        New_Move();
                        Sequence[0] = Kitchen[17];
                        Sequence[1] = Kitchen[18];
                        Sequence[2] = Kitchen[19];
                        Sequence[3] = Kitchen[20];
                        Sequence[4] = Kitchen[21];
                        Sequence[5] = Kitchen[24];
                        Sequence[6] = Kitchen[25];
                        Sequence[7] = Basement[24];
                        end_sequence = 7;
                        destPos = "Basement";
                        destFace = "Garage";
                    }
                    if (myFace == "Hall 1")
                    {
                        New_Move();
                        Sequence[0] = Kitchen[38];
                        Sequence[1] = Kitchen[39];
                        Sequence[2] = Kitchen[40];
                        Sequence[3] = Kitchen[41];
                        Sequence[4] = Kitchen[42];
                        Sequence[5] = Kitchen[43];
                        Sequence[6] = Hall_1[1];
                        end_sequence = 6;
                        destPos = "Hall 1";
                        destFace = "Hall 2";
                    }
                }
                // From Dining, up goes into the Kitchen or into Family, depending on the facing.
                if (myPos == "Dining")
                {
                    if (myFace == "Kitchen")
                    {
                        New_Move();
                        Sequence[0] = Dining[6];
                        Sequence[1] = Dining[7];
                        Sequence[2] = Dining[8];
                        Sequence[3] = Dining[9];
                        Sequence[4] = Dining[10];
                        Sequence[5] = Dining[11];
                        Sequence[6] = Dining[12];
                        Sequence[7] = Dining[13];
                        Sequence[8] = Dining[14];
                        Sequence[9] = Dining[15];
                        Sequence[10] = Dining[16];
                        Sequence[11] = Kitchen[6];
                        end_sequence = 11;
                        destPos = "Kitchen";
                        destFace = "Hall 1";
                    }
                    if (myFace == "Family")
                    {
                        New_Move();
                        Sequence[0] = Dining[0];
                        Sequence[1] = Dining[1];
                        Sequence[2] = Dining[2];
                        Sequence[3] = Dining[3];
                        Sequence[4] = Dining[4];
                        Sequence[5] = Family[7];
                        end_sequence = 5;
                        destPos = "Family";
                        destFace = "Chess";
                    }
                }
                // From Family, up goes into Hall 1 facing Kitchen or into Dining facing Kitchen.
                if (myPos == "Family")
                {
                    if (myFace == "Hall 1")
                    {
                        New_Move();
                        Sequence[0] = Family[17];
                        Sequence[1] = Family[18];
                        Sequence[2] = Family[19];
                        Sequence[3] = Family[20];
                        Sequence[4] = Family[21];
                        Sequence[5] = Family[22];
                        Sequence[6] = Family[23];
                        Sequence[7] = Hall_1[2];
                        end_sequence = 7;
                        destFace = "Kitchen";
                        destPos = "Hall 1";
                    }
                    if (myFace == "Dining")
                    {
                        New_Move();
                        Sequence[0] = Family[10];
                        Sequence[1] = Family[11];
                        Sequence[2] = Family[12];
                        Sequence[3] = Family[13];
                        Sequence[4] = Family[14];
                        Sequence[5] = Family[15];
                        Sequence[6] = Family[16];
                        Sequence[7] = Dining[18];
                        end_sequence = 7;
                        destFace = "Kitchen";
                        destPos = "Dining";
                    }

                }
                // From Hall 1, up climbs to Hall 2, goes into the Kitchen, or goes into Family.
                if (myPos == "Hall 1")
                {
                    if (myFace == "Hall 2")
                    {
                        New_Move();
                        Sequence[0] = Hall_1[16];
                        Sequence[1] = Hall_1[17];
                        Sequence[2] = Hall_1[18];
                        Sequence[3] = Hall_1[19];
                        Sequence[4] = Hall_1[20];
                        Sequence[5] = Hall_1[21];
                        Sequence[6] = Hall_1[22];
                        Sequence[7] = Hall_1[23];
                        Sequence[8] = Hall_2[57];
                        end_sequence = 8;
                        destFace = "Bedroom";
                        destPos = "Hall 2";
                    }
                    if (myFace == "Kitchen")
                    {
                        New_Move();
                        Sequence[0] = Kitchen[8];
                        Sequence[1] = Kitchen[9];
                        Sequence[2] = Kitchen[10];
                        Sequence[3] = Kitchen[4];
                        end_sequence = 3;
                        destFace = "Dining";
                        destPos = "Kitchen";
                    }
                    if (myFace == "Family")
                    {
                        New_Move();
                        Sequence[0] = Hall_1[7];
                        Sequence[1] = Hall_1[8];
                        Sequence[2] = Hall_1[9];
                        Sequence[3] = Hall_1[10];
                        Sequence[4] = Hall_1[11];
                        Sequence[5] = Hall_1[12];
                        Sequence[6] = Hall_1[13];
                        Sequence[7] = Hall_1[14];
                        Sequence[8] = Hall_1[15];
                        Sequence[9] = Family[7];
                        end_sequence = 9;
                        destFace = "Chess";
                        destPos = "Family";
                    }
                }
                // From Hall 2, only the Hall 1 facing has an up walk, the way back down.
                if (myPos == "Hall 2")
                {
                    if (myFace == "Hall 1")
                    {
                        New_Move();
                        Sequence[0] = Hall_2[39];
                        Sequence[1] = Hall_2[40];
                        Sequence[2] = Hall_2[41];
                        Sequence[3] = Hall_2[42];
                        Sequence[4] = Hall_2[43];
                        Sequence[5] = Hall_2[44];
                        Sequence[6] = Hall_2[45];
                        Sequence[7] = Hall_2[49];
                        Sequence[8] = Hall_2[50];
                        Sequence[9] = Hall_1[0];
                        end_sequence = 9;
                        destPos = "Hall 1";
                        destFace = "Family";
                    }
                }
            }//END OF UP PRESSED
            else if (X_pressed)
            {
                // X opens a closed door and walks through. If an enemy is in the room beyond, the
                // death countdown starts with a door scare; the walk is still queued, but Update
                // stops calling Transition while death is non-zero, and the restart replaces it.
                if (myPos == "Garage")
                {
                    if (myFace == "Basement")
                    {
                        // Garage to Basement checks room 6, the basement.
                        if (wlocation == 6)
                        {
                            this.death = max_death;
                            this.killer = "wolf_door";
                        }
                        if (hlocation == 6)
                        {
                            this.death = max_death;
                            this.killer = "horse_door";
                        }
                        New_Move();
                        Sequence[0] = Garage[2];
                        Sequence[1] = Garage[3];
                        Sequence[2] = Garage[4];
                        Sequence[3] = Garage[5];
                        Sequence[4] = Garage[6];
                        Sequence[5] = Garage[7];
                        Sequence[6] = Garage[8];
                        Sequence[7] = Garage[9];
                        Sequence[8] = Garage[10];
                        Sequence[9] = Garage[11];
                        Sequence[10] = Garage[12];
                        Sequence[11] = Garage[13];
                        Sequence[12] = Garage[14];
                        Sequence[13] = Garage[15];
                        Sequence[14] = Garage[16];
                        Sequence[15] = Basement[30];
                        end_sequence = 15;
                        destFace = "Kitchen";
                        destPos = "Basement";
                    }
                }
                // Basement to Garage checks room 9 and is the second longest walk, 17 frames.
                if (myPos == "Basement")
                {
                    if (myFace == "Garage")
                    {
                        if (wlocation == 9)
                        {
                            this.death = max_death;
                            this.killer = "wolf_door";
                        }
                        if (hlocation == 9)
                        {
                            this.death = max_death;
                            this.killer = "horse_door";
                        }
                        New_Move();
                        Sequence[0] = Basement[0];
                        Sequence[1] = Basement[1];
                        Sequence[2] = Basement[2];
                        Sequence[3] = Basement[3];
                        Sequence[4] = Basement[4];
                        Sequence[5] = Basement[5];
                        Sequence[6] = Basement[6];
                        Sequence[7] = Basement[7];
                        Sequence[8] = Basement[8];
                        Sequence[9] = Basement[9];
                        Sequence[10] = Basement[10];
                        Sequence[11] = Basement[11];
                        Sequence[12] = Basement[12];
                        Sequence[13] = Basement[13];
                        Sequence[14] = Basement[14];
                        Sequence[15] = Basement[15];
                        Sequence[16] = Garage[1];
                        end_sequence = 16;
                        destPos = "Garage";
                        destFace = "Table";
                    }
                }
                if (myPos == "Bathroom")
                {
                    // The Bathroom, Bedroom and Office doors all open onto Hall 2, so each checks
                    // room 4.
                    if (myFace == "Hall 2")
                    {
                        if (wlocation == 4)
                        {
                            this.death = max_death;
                            this.killer = "wolf_door";
                        }
                        if (hlocation == 4)
                        {
                            this.death = max_death;
                            this.killer = "horse_door";
                        }
                        New_Move();
                        Sequence[0] = Bathroom[0];
                        Sequence[1] = Bathroom[1];
                        Sequence[2] = Bathroom[2];
                        Sequence[3] = Bathroom[3];
                        Sequence[4] = Bathroom[4];
                        Sequence[5] = Bathroom[5];
                        Sequence[6] = Bathroom[6];
                        Sequence[7] = Bathroom[7];
                        Sequence[8] = Bathroom[8];
                        Sequence[9] = Hall_2[9];
                        end_sequence = 9;
                        destFace = "Office";
                        destPos = "Hall 2";
                    }
                }
                // Leaving the bedroom ends in Hall 2 facing Bathroom.
                if (myPos == "Bedroom")
                {
                    if (myFace == "Door")
                    {
                        if (wlocation == 4)
                        {
                            this.death = max_death;
                            this.killer = "wolf_door";
                        }
                        if (hlocation == 4)
                        {
                            this.death = max_death;
                            this.killer = "horse_door";
                        }
                        New_Move();
                        Sequence[0] = Bedroom[1];
                        Sequence[1] = Bedroom[2];
                        Sequence[2] = Bedroom[3];
                        Sequence[3] = Bedroom[4];
                        Sequence[4] = Bedroom[5];
                        Sequence[5] = Bedroom[6];
                        Sequence[6] = Bedroom[7];
                        Sequence[7] = Hall_2[7];
                        destFace = "Bathroom";
                        destPos = "Hall 2";
                        end_sequence = 7;

                    }
                }
                // From Hall 2 each door checks the room it opens: Bedroom 3, Bathroom 7, Office 0.
                if (myPos == "Hall 2")
                {
                    if (myFace == "Bedroom")
                    {
                        if (wlocation == 3)
                        {
                            this.death = max_death;
                            this.killer = "wolf_door";
                        }
                        if (hlocation == 3)
                        {
                            this.death = max_death;
                            this.killer = "horse_door";
                        }
                        New_Move();
                        Sequence[0] = Hall_2[23];
                        Sequence[1] = Hall_2[24];
                        Sequence[2] = Hall_2[25];
                        Sequence[3] = Hall_2[26];
                        Sequence[4] = Hall_2[27];
                        Sequence[5] = Hall_2[28];
                        Sequence[6] = Bedroom[0];
                        end_sequence = 6;
                        destFace = "Bed";
                        destPos = "Bedroom";
                    }
                    if (myFace == "Bathroom")
                    {
                        if (wlocation == 7)
                        {
                            this.death = max_death;
                            this.killer = "wolf_door";
                        }
                        if (hlocation == 7)
                        {
                            this.death = max_death;
                            this.killer = "horse_door";
                        }
                        New_Move();
                        Sequence[0] = Hall_2[10];
                        Sequence[1] = Hall_2[11];
                        Sequence[2] = Hall_2[12];
                        Sequence[3] = Hall_2[13];
                        Sequence[4] = Hall_2[14];
                        Sequence[5] = Hall_2[15];
                        Sequence[6] = Hall_2[16];
                        Sequence[7] = Hall_2[17];
                        Sequence[8] = Hall_2[18];
                        Sequence[9] = Hall_2[19];
                        Sequence[10] = Hall_2[20];
                        Sequence[11] = Hall_2[21];
                        Sequence[12] = Hall_2[22];
                        Sequence[13] = Bathroom[9];
                        end_sequence = 13;
                        destFace = "Hall 2";
                        destPos = "Bathroom";
                    }
                    if (myFace == "Office")
                    {
                        if (wlocation == 0)
                        {
                            this.death = max_death;
                            this.killer = "wolf_door";
                        }
                        if (hlocation == 0)
                        {
                            this.death = max_death;
                            this.killer = "horse_door";
                        }
                        New_Move();
                        Sequence[0] = Hall_2[29];
                        Sequence[1] = Hall_2[30];
                        Sequence[2] = Hall_2[31];
                        Sequence[3] = Hall_2[32];
                        Sequence[4] = Hall_2[33];
                        Sequence[5] = Hall_2[34];
                        Sequence[6] = Hall_2[35];
                        Sequence[7] = Hall_2[36];
                        Sequence[8] = Hall_2[37];
                        Sequence[9] = Hall_2[38];
                        Sequence[10] = Office[1];
                        end_sequence = 10;
                        destFace = "Hall 2";
                        destPos = "Office";
                    }
                }
                // Leaving the office ends in Hall 2 facing Bathroom, the same end as leaving the
                // bedroom.
                if (myPos == "Office")
                {
                    if (myFace == "Hall 2")
                    {
                        if (wlocation == 4)
                        {
                            this.death = max_death;
                            this.killer = "wolf_door";
                        }
                        if (hlocation == 4)
                        {
                            this.death = max_death;
                            this.killer = "horse_door";
                        }
                        New_Move();
                        Sequence[0] = Office[2];
                        Sequence[1] = Office[3];
                        Sequence[2] = Office[4];
                        Sequence[3] = Office[5];
                        Sequence[4] = Office[6];
                        Sequence[5] = Office[7];
                        Sequence[6] = Office[8];
                        Sequence[7] = Office[9];
                        Sequence[8] = Hall_2[7];
                        end_sequence = 8;
                        destFace = "Bathroom";
                        destPos = "Hall 2";
                    }
                }
            }
            else if (Y_pressed)
            {

                // Y picks up an item when facing its spot, while the level needs it and it is not
                // yet held.
                if (myPos == "Kitchen" && myFace == "Fridge" && need_snack && !have_snack)
                {
                    sounds[2].Play();
                    // The have flag is set as the animation starts, so the goal text already
                    // counts the item during the walk.
                    this.have_snack = true;
                    New_Move();
                    Sequence[0] = Kitchen[44];
                    Sequence[1] = Kitchen[45];
                    Sequence[2] = Kitchen[46];
                    Sequence[3] = Kitchen[47];
                    Sequence[4] = Kitchen[48];
                    Sequence[5] = Kitchen[49];
                    Sequence[6] = Kitchen[50];
                    Sequence[7] = Kitchen[51];
                    Sequence[8] = Kitchen[52];
                    Sequence[9] = Kitchen[53];
                    Sequence[10] = Kitchen[54];
                    Sequence[11] = Kitchen[55];
                    Sequence[12] = Kitchen[56];
                    Sequence[13] = Kitchen[57];
                    Sequence[14] = Kitchen[5];
                    end_sequence = 14;
                    destFace = "Fridge";
                    destPos = "Kitchen";
                }
                // The closet pickup is the longest move, 19 frames; it ends facing Hall 2 by
                // reusing office walk-in frames.
                if (myPos == "Office" && myFace == "Closet" && need_game && !have_game)
                {
                    sounds[3].Play();
                    New_Move();
                    Sequence[0] = Office[15];
                    Sequence[1] = Office[16];
                    Sequence[2] = Office[17];
                    Sequence[3] = Office[18];
                    Sequence[4] = Office[19];
                    Sequence[5] = Office[20];
                    Sequence[6] = Office[21];
                    Sequence[7] = Office[22];
                    Sequence[8] = Office[23];
                    Sequence[9] = Office[24];
                    Sequence[10] = Office[25];
                    Sequence[11] = Office[26];
                    Sequence[12] = Office[27];
                    Sequence[13] = Hall_2[34];
                    Sequence[14] = Hall_2[35];
                    Sequence[15] = Hall_2[36];
                    Sequence[16] = Hall_2[37];
                    Sequence[17] = Hall_2[38];
                    Sequence[18] = Office[1];
                    end_sequence = 18;
                    have_game = true;
                    destFace = "Hall 2";
                    destPos = "Office";
                }
                // The ball pickup also needs hidden to be false; it returns to facing Table.
                if (myPos == "Garage" && myFace == "Table" && need_ball && !hidden && !have_ball)
                {
                    New_Move();
                    Sequence[0] = Garage[17];
                    Sequence[1] = Garage[18];
                    Sequence[2] = Garage[19];
                    Sequence[3] = Garage[20];
                    Sequence[4] = Garage[21];
                    Sequence[5] = Garage[22];
                    Sequence[6] = Garage[23];
                    Sequence[7] = Garage[24];
                    Sequence[8] = Garage[25];
                    Sequence[9] = Garage[26];
                    Sequence[10] = Garage[27];
                    Sequence[11] = Garage[1];
                    end_sequence = 11;
                    have_ball = true;
                    destFace = "Table";
                    destPos = "Garage";

                }
                // The pawn pickup ends facing Dining by replaying part of the Chess to Dining
                // turn.
                if (myPos == "Family" && myFace == "Chess" && need_pawn && !have_pawn)
                {
                    New_Move();
                    Sequence[0] = Family[29];
                    Sequence[1] = Family[30];
                    Sequence[2] = Family[31];
                    Sequence[3] = Family[32];
                    Sequence[4] = Family[33];
                    Sequence[5] = Family[34];
                    Sequence[6] = Family[35];
                    Sequence[7] = Family[36];
                    Sequence[8] = Family[37];
                    Sequence[9] = Family[38];
                    Sequence[10] = Family[1];
                    Sequence[11] = Family[2];
                    Sequence[12] = Family[3];
                    Sequence[13] = Family[8];
                    end_sequence = 13;
                    have_pawn = true;
                    destFace = "Dining";
                    destPos = "Family";

                }
                // The medicine pickup ends facing the door rather than the sink.
                if (myPos == "Bathroom" && myFace == "Sink" && need_medicine && !have_medicine)
                {
                    sounds[4].Play();
                    New_Move();
                    Sequence[0] = Bathroom[13];
                    Sequence[1] = Bathroom[14];
                    Sequence[2] = Bathroom[15];
                    Sequence[3] = Bathroom[16];
                    Sequence[4] = Bathroom[17];
                    Sequence[5] = Bathroom[18];
                    Sequence[6] = Bathroom[19];
                    Sequence[7] = Bathroom[20];
                    Sequence[8] = Bathroom[21];
                    Sequence[9] = Bathroom[22];
                    Sequence[10] = Bathroom[23];
                    Sequence[11] = Bathroom[24];
                    Sequence[12] = Bathroom[25];
                    Sequence[13] = Bathroom[9];
                    end_sequence = 13;
                    have_medicine = true;
                    destFace = "Hall 2";
                    destPos = "Bathroom";
                }
            }
            else if (A_pressed)
            {
                // A opens the phone only when it is fully down and no move is running; closing it
                // is handled in Update.
                if (onPhone == false && inTransition == false && phone_timer == 0)
                {
                    onPhone = true;
                }
            }
            else if (B_pressed)
            {
                // B hides at the garage table or in bed, and comes out again from under the table
                // or the covers.
                if (myPos == "Garage")
                {
                    if (myFace == "Table")
                    {
                        New_Move();
                        Sequence[0] = Hiding_Spots[12];
                        Sequence[1] = Hiding_Spots[13];
                        Sequence[2] = Hiding_Spots[14];
                        Sequence[3] = Hiding_Spots[15];
                        Sequence[4] = Hiding_Spots[16];
                        Sequence[5] = Hiding_Spots[17];

                        end_sequence = 5;
                        // hidden is set as the move starts, not when it ends.
                        hidden = true;

                        destPos = "Garage";
                        destFace = "Under Table";
                    }
                    // Coming out plays the table frames backwards and adds the table view as frame
                    // 6.
                    if (myFace == "Under Table")
                    {
                        New_Move();

                        // Writing slot 6 before slots 5 to 0 does not matter; Transition reads the
                        // slots only after all are set.
                        Sequence[6] = Garage[1];

                        Sequence[5] = Hiding_Spots[12];
                        Sequence[4] = Hiding_Spots[13];
                        Sequence[3] = Hiding_Spots[14];
                        Sequence[2] = Hiding_Spots[15];
                        Sequence[1] = Hiding_Spots[16];
                        Sequence[0] = Hiding_Spots[17];

                        end_sequence = 6;
                        hidden = false;

                        destPos = "Garage";
                        destFace = "Table";
                    }
                }
                // In bed, B goes under the covers, the facing the level completion check looks
                // for.
                if (myPos == "Bedroom")
                {
                    if (myFace == "Bed")
                    {
                        New_Move();
                        destFace = "Covers";
                        destPos = "Bedroom";
                        // hidden turns on together with the covers move; Level_Start and the
                        // covers exit turn it off.
                        hidden = true;

                        Sequence[0] = Hiding_Spots[0];
                        Sequence[1] = Hiding_Spots[1];
                        Sequence[2] = Hiding_Spots[2];
                        Sequence[3] = Hiding_Spots[3];
                        Sequence[4] = Hiding_Spots[4];
                        Sequence[5] = Hiding_Spots[5];
                        Sequence[6] = Hiding_Spots[6];
                        Sequence[7] = Hiding_Spots[7];
                        Sequence[8] = Hiding_Spots[8];
                        Sequence[9] = Hiding_Spots[9];
                        Sequence[10] = Hiding_Spots[10];
                        Sequence[11] = Hiding_Spots[11];
                        end_sequence = 11;
                    }
                    // Coming out of the covers uses the same nine frames as the level start.
                    if (myFace == "Covers")
                    {
                        New_Move();
                        destFace = "Bed";
                        destPos = "Bedroom";
                        hidden = false;

                        Sequence[0] = Hiding_Spots[18];
                        Sequence[1] = Hiding_Spots[19];
                        Sequence[2] = Hiding_Spots[20];
                        Sequence[3] = Hiding_Spots[21];
                        Sequence[4] = Hiding_Spots[22];
                        Sequence[5] = Hiding_Spots[2];
                        Sequence[6] = Hiding_Spots[1];
                        Sequence[7] = Hiding_Spots[0];
                        Sequence[8] = Bedroom[0];

                        end_sequence = 8;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the claiming pad and sets each press flag only on a released-to-pressed change
        /// since the previous call. It should run once per gameplay update; a second call in the
        /// same update would compare against the state it just saved and report nothing.
        /// </summary>
        public void GetPlayerInput()
        {
            // All flags are cleared first, so a press lasts exactly one update.
            left_pressed = right_pressed = up_pressed = down_pressed = A_pressed = B_pressed = X_pressed = Y_pressed = start_pressed = back_pressed = false;
            // Only myIndex is read, so other pads are ignored once the game is claimed.
            GamePadState state = GamePad.GetState(myIndex);

            // A new press needs the button down now and up in the saved state, so holding A opens
            // or closes the phone only once.
            if (state.Buttons.A == ButtonState.Pressed && previous_state.Buttons.A == ButtonState.Released)
            {
                A_pressed = true;
            }
            if (state.Buttons.X == ButtonState.Pressed && previous_state.Buttons.X == ButtonState.Released)
            {
                X_pressed = true;
            }
            if (state.Buttons.B == ButtonState.Pressed && previous_state.Buttons.B == ButtonState.Released)
            {
                B_pressed = true;
            }
            if (state.Buttons.Y == ButtonState.Pressed && previous_state.Buttons.Y == ButtonState.Released)
            {
                Y_pressed = true;
            }
            if (state.Buttons.Start == ButtonState.Pressed && previous_state.Buttons.Start == ButtonState.Released)
            {
                start_pressed = true;
            }
            if (state.Buttons.Back == ButtonState.Pressed && previous_state.Buttons.Back == ButtonState.Released)
            {
                back_pressed = true;
            }
            if (state.DPad.Up == ButtonState.Pressed && previous_state.DPad.Up == ButtonState.Released)
            {
                up_pressed = true;
            }
            if (state.DPad.Down == ButtonState.Pressed && previous_state.DPad.Down == ButtonState.Released)
            {
                down_pressed = true;
            }
            if (state.DPad.Left == ButtonState.Pressed && previous_state.DPad.Left == ButtonState.Released)
            {
                left_pressed = true;
            }
            if (state.DPad.Right == ButtonState.Pressed && previous_state.DPad.Right == ButtonState.Released)
            {
                right_pressed = true;
            }

            // Saving the state here is what makes the next call treat a held button as not new.
            previous_state = state;

        }
    }
}
